/*
 * Computes the contribution section of a payslip held by this form and lays it out as rows of
 * labels. calculer_charges first runs calcul_reguls, then splits gross pay into bands A, B and C
 * from this month's ceilings and the year-to-date cumulations. Those bands and the gross then feed
 * a long sequence of contribution rows, each reading its rates from the first row of dt_cot. All
 * rows share one running top, and every amount is added both to a local employer or employee total
 * and to form-level sub-totals such as tot_cgss_pp, tot_assedic_pp and tot_crr_pp. Reductions, CSG
 * and CRDS come last, and the method ends by writing taxable pay, net pay, leave rights and the
 * net taxable cumulative, so each step depends on the totals gathered before it.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2_old : Form
    {





#region fonctions calcul charges

/// <summary>
/// Builds the contribution part of the payslip for the loaded employee and period. It splits gross
/// pay into bands A, B and C. It then lays out one row per contribution across the label, base,
/// employer rate, employer amount, employee rate and employee amount panels. It accumulates the
/// employer total in charges and the employee total in chargesSAL, and fills the taxable, net,
/// leave and cumulative labels. Any exception is reported through ClassErreur and cancels the
/// payslip, so the form can be left half filled but is not saved.
/// </summary>
private void calculer_charges()
        {
            // Every rate below is read from dt_cot.Rows[0]. If that table has no row, the first
            // access throws and the whole calculation falls into the catch at the end, which
            // cancels the payslip. The same happens for any rate column holding a value
            // Convert.ToDecimal cannot read, so one bad cell stops every line from being shown.
            try
            {


                // Adjustments are computed before the bands are split, so the bands and every
                // total below see their result.
                calcul_reguls();



                // The band bases are fields and are reset here, so values from an earlier
                // calculation never leak into this payslip.
                base_A = 0;
                base_B = 0;
                base_C = 0;
                // Each monthly ceiling is rounded to cents away from zero before it is used. tr_b
                // and tr_c are upper limits measured from zero, not band widths: band B spans tr_b
                // - tr_a and band C spans tr_c - tr_b. For example, ceilings of 3000, 12000 and
                // 24000 give band widths of 3000, 9000 and 12000.
                decimal tr_a = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_A"]), 2, MidpointRounding.AwayFromZero);
                decimal tr_b = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_B"]), 2, MidpointRounding.AwayFromZero);
                decimal tr_c = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_C"]), 2, MidpointRounding.AwayFromZero);

                // When hours worked exceed 151.67, each monthly ceiling grows in proportion. For
                // example, a band A ceiling of 3000 with 169 hours gives 3000 × 169 / 151.67 ≈
                // 3342.79.
                if (tot_heures_trav > 151.67M)
                {
                    // The scaled ceilings are computed again from the raw columns rather than from
                    // the values rounded just above, so each ceiling is rounded only once.
                    // tot_heures_trav must already hold the hours worked for the period when this
                    // method runs; a value of 151.67 or less leaves the unscaled ceilings in
                    // place.
                    tr_a = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_A"]) * tot_heures_trav / 151.67M, 2, MidpointRounding.AwayFromZero);
                    tr_b = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_B"]) * tot_heures_trav / 151.67M, 2, MidpointRounding.AwayFromZero);
                    tr_c = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_C"]) * tot_heures_trav / 151.67M, 2, MidpointRounding.AwayFromZero);
                }

                // An incomplete period pro-rates only the band A ceiling over 30 days, for example
                // 3000 × 15 / 30 = 1500. It is computed from the raw column, so it replaces any
                // scaling by hours made just above.
                if (periode_incomplete == true)
                {
                    // Bands B and C keep any hours scaling applied above, so band B's width tr_b -
                    // tr_a grows by the band A room removed here. For example, tr_a 1500 with tr_b
                    // 12000 leaves 10500 for band B instead of 9000. The divisor is 30 for every
                    // month, so nbjourstrav of 30 restores the full band A ceiling.
                    tr_a = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_A"]) * nbjourstrav / 30, 2, MidpointRounding.AwayFromZero);
                }


                // For category EM, the band B ceiling comes from tc_tranche_2 instead of
                // tc_tranche_B, with the same hours scaling above 151.67.
                if (dt.Rows[0]["code_cat"].ToString().ToUpper() == "EM")
                {
                    // The category code is upper-cased before the comparison, so a lower-case em
                    // matches too. This assignment replaces tr_b outright, including any hours
                    // scaling applied earlier, and the scaling is then redone just below. tr_a and
                    // tr_c are left as they were, so band C's width becomes tr_c minus the
                    // tc_tranche_2 value.
                    tr_b = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_2"]), 2, MidpointRounding.AwayFromZero);

                    if (tot_heures_trav > 151.67M)
                    {
                        tr_b = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_2"]) * tot_heures_trav / 151.67M, 2, MidpointRounding.AwayFromZero);
                    }
                }




                // base_4pla caps the year-to-date gross at four times the cumulated band A
                // ceiling.
                decimal base_4pla = salaire_brut;           // pour 4 plafonds



                // Example: with cumul_A 6000 and tr_a 3000, the cap is 36000. If cumul_brut is
                // 34000 and the salary is 5000, only 2000 stays in base_4pla.
                if (cumul_brut + salaire_brut > 4 * (cumul_A + tr_a))        // 4xcumul_A est le 4e plafond
                {
                    // If cumul_brut already exceeds four times the cumulated band A ceiling, this
                    // difference is negative. The wage guarantee and unemployment bases, taken
                    // below as Math.Min with base_4pla, then follow it below zero, except for APN
                    // contracts, whose bases come from calc_base_apprenti.
                    base_4pla = 4 * (cumul_A + tr_a) - cumul_brut;
                }



                // The split depends on whether earlier months already used their full band A
                // ceiling (cumul_brut >= cumul_A) or left some of it unused, which this month may
                // then absorb.
                if (cumul_brut >= cumul_A)
                {
                    // On this path earlier months used their whole band A. When this month's
                    // salary reaches its own band A ceiling, band A is filled exactly and the
                    // surplus goes to band B, with band C taking whatever exceeds tr_b.
                    if (salaire_brut >= tr_a)
                    {
                        base_A = tr_a;                                  // tout dans la première tranche
                        // Before any capping, base_B holds everything above tr_a. For example, a
                        // salary of 5000 with tr_a 3000 gives 2000, which stays in band B as long
                        // as it is below the band B width.
                        base_B = salaire_brut - tr_a;

                        // Band B counts as full once the surplus reaches its width tr_b - tr_a.
                        // For example, tr_a 3000 and tr_b 12000 give a width of 9000, so a salary
                        // of 14000 fills band B with 9000 and leaves 2000 for band C.
                        if (base_B >= tr_b - tr_a)
                        {
                            base_B = tr_b - tr_a;                        // on cape la 2ème
                            // base_C is measured from tr_b, not from base_A + base_B, so a salary
                            // of 14000 with tr_b 12000 gives 2000. It is then capped at the band C
                            // width tr_c - tr_b, which drops any amount above tr_c.
                            base_C = salaire_brut - tr_b;

                            if (base_C > tr_c - tr_b)
                            {
                                base_C = tr_c - tr_b;
                            }
                        }

                        else
                        {
                            // Amounts already paid in band C in earlier months are moved back into
                            // band B while band B still has cumulated room. Band C then receives a
                            // negative base that offsets them.
                            if (cumul_paye_C > 0)                         // on remplit la 2ème tranche
                            {
                                // The refilled band B is compared with this month's band B width
                                // plus the band B room cumulated over earlier months (cumul_B -
                                // cumul_A). The test decides whether earlier band C amounts fit
                                // back in band B or whether band B is capped and band C recomputed
                                // from the salary.
                                if (base_B + cumul_paye_C > tr_b - tr_a + (cumul_B - cumul_A))
                                {
                                    base_B = tr_b - tr_a + (cumul_B - cumul_A);        // cumul des bases plafonnées
                                    // When the cumulated band B room is exceeded, band C restarts
                                    // from the salary minus tr_b, without the earlier band C
                                    // amounts, and is then capped at band C's own cumulated width
                                    // just below.
                                    base_C = salaire_brut - tr_b;

                                    if (base_C > tr_c - tr_b + (cumul_C - cumul_B))
                                    {
                                        // The cap here is the cumulated band C width, this month's
                                        // tr_c - tr_b plus the earlier room cumul_C - cumul_B, so
                                        // band C can take more than one month's width when earlier
                                        // months left room.
                                        base_C = tr_c - tr_b + (cumul_C - cumul_B);
                                    }
                                }
                                else
                                {
                                    // Example: base_B 2000 with cumul_paye_C 500 gives base_B 2500
                                    // and base_C -500. The total assessed stays equal to the
                                    // salary.
                                    base_B = base_B + cumul_paye_C;
                                    base_C = -cumul_paye_C;                   // rembourse sur la 3ème
                                }

                            }

                            else
                            {
                                // Nothing was paid in band C earlier, so band B keeps its surplus,
                                // which is already under the band B width tested above, and band C
                                // is zero.
                                base_C = 0;
                            }

                        }
                    }


                    else if (cumul_paye_B > 0)                         // salaire< tranche A et cumul_paye_B>0
                    {
                        // With the salary under the band A ceiling, earlier band B amounts are
                        // pulled back into band A, up to the ceiling. base_B can become negative
                        // to offset them.
                        if (salaire_brut + cumul_paye_B > tr_a)
                        {
                            // With the salary under band A, earlier band B amounts are pulled back
                            // only up to the band A ceiling. For example, tr_a 3000, salary 2800
                            // and cumul_paye_B 500 give 3300, above 3000, so base_A is 3000 and
                            // base_B becomes -200, which claws back only part of the earlier band
                            // B.
                            base_A = tr_a;
                            base_B = salaire_brut - tr_a;
                        }
                        else
                        {
                            // Here the whole earlier band B fits under the ceiling. For example, a
                            // salary of 2000 with cumul_paye_B 500 gives base_A 2500 and base_B
                            // -500, so A plus B still equals the salary of 2000.
                            base_A = salaire_brut + cumul_paye_B;
                            base_B = -cumul_paye_B;
                        }

                        // Earlier band C amounts are then moved into band B the same way, starting
                        // from the base_B set just above, which may already be negative.
                        if (cumul_paye_C > 0)
                        {
                            if (base_B + cumul_paye_C < tr_b - tr_a)
                            {
                                // Example: base_B -500 with cumul_paye_C 300 gives base_B -200 and
                                // base_C -300. With base_A 2500, the three bands still add up to
                                // the salary of 2000.
                                base_B = base_B + cumul_paye_C;
                                base_C = -cumul_paye_C;
                            }

                            else
                            {
                                // base_C is computed from base_B before base_B is overwritten.
                                // Swapping these two lines changes the result.
                                base_C = base_B - tr_b;
                                base_B = tr_b - tr_a;
                            }
                        }
                    }


                    else
                    {
                        // Nothing is reclaimed from earlier band B, so the whole salary goes to
                        // band A. Band C amounts paid in earlier months are not examined on this
                        // path.
                        base_A = salaire_brut;
                        base_B = 0;
                        base_C = 0;
                    }

                }




                else          // donc cumul_brut<cumul_A
                {
                    // On this path earlier months left band A room unused (cumul_A - cumul_brut),
                    // and this month's band A may absorb it on top of its own ceiling.
                    if (salaire_brut >= tr_a)
                    {
                        // Unused band A room from earlier months (cumul_A - cumul_brut) is added
                        // to this month's band A ceiling. Example: tr_a 3000 with 400 unused gives
                        // base_A 3400.
                        if (salaire_brut >= tr_a + cumul_A - cumul_brut)
                        {
                            base_A = tr_a + (cumul_A - cumul_brut);
                            // base_B is what remains after the enlarged band A. For example, a
                            // salary of 5000 with base_A 3400 leaves 1600, which is then capped at
                            // band B's cumulated width just below.
                            base_B = salaire_brut - base_A;

                            // The band B limit includes the band B room left over from earlier
                            // months, so band B can exceed this month's width tr_b - tr_a on this
                            // path.
                            if (base_B >= tr_b - tr_a + (cumul_B - cumul_A))
                            {
                                base_B = tr_b - tr_a + (cumul_B - cumul_A);
                                // As on the other path, base_C restarts from the salary minus tr_b
                                // rather than from the surplus over base_A + base_B. It is then
                                // capped at the cumulated band C width.
                                base_C = salaire_brut - tr_b;

                                if (base_C >= tr_c - tr_b + (cumul_C - cumul_B))
                                {
                                    base_C = tr_c - tr_b + (cumul_C - cumul_B);
                                }

                            }
                        }

                        else        // donc le salaire est inférieur au plafond en cumul
                        {
                            // The salary fits within this month's band A ceiling plus the unused
                            // room, so it all goes to band A even though it exceeds tr_a. For
                            // example, tr_a 3000 with 400 unused room keeps a salary of 3200
                            // entirely in band A.
                            base_A = salaire_brut;
                            base_B = 0;
                            base_C = 0;
                        }

                    }

                    else           // donc le salaire est inférieur au plafond mensuel en cumul
                    {
                        // The salary is below this month's band A ceiling, so all of it stays in
                        // band A and bands B and C are zero.
                        base_A = salaire_brut;
                        base_B = 0;
                        base_C = 0;
                    }


                }



                // The bands are rounded to cents once, here. Every rate line below multiplies
                // these rounded values.
                base_A = Math.Round(base_A, 2, MidpointRounding.AwayFromZero);
                base_B = Math.Round(base_B, 2, MidpointRounding.AwayFromZero);
                base_C = Math.Round(base_C, 2, MidpointRounding.AwayFromZero);






                // Each rate line below follows the same pattern: amount = rate × base / 100,
                // rounded to cents away from zero. For example, 0.75 × 2000 / 100 = 15.00.
                init_labs();
                // red_fillon is a form field. It is reset here, so a Fillon reduction from a
                // previous calculation does not remain when this period gets none; the Fillon
                // branches further down are its only other assignments in this method.
                red_fillon = 0;
                // MALADIE_non_plaf_PP gathers the employer rates shown on the uncapped quota-share
                // label: sickness, uncapped old-age, family allowance, work accident and
                // solidarity. Each is added to it before its own row amount is computed.
                decimal MALADIE_non_plaf_PP = 0;       // part patronale
                decimal MALA_base = 0;
                decimal MALA_to_emp = 0;
                decimal MALA_mt_emp = 0;
                // MALADIE_SAL gathers the employee rates for the uncapped quota-share label: the
                // sickness rate and the uncapped old-age employee rate. APN contributes nothing to
                // it.
                decimal MALADIE_SAL = 0;
                // VIEIL_plaf_PP gathers the employer rates for the capped quota-share label: the
                // capped old-age rate and, under 20 employees, the band A housing fund rate.
                // VIEIL_plaf_SAL receives only the capped old-age employee rate.
                decimal VIEIL_plaf_PP = 0;
                decimal VIEIL_plaf_SAL = 0;

                // The vie_non_plaf_* and vie_plaf_* variables are scratch values reused by many
                // later lines under other meanings. Each line assigns the base and rate it needs
                // before computing its amount, so a value left over from one row is not meant for
                // the next.
                decimal vie_non_plaf_base = 0;
                decimal vie_non_plaf_to_emp = 0;
                decimal vie_non_plaf_mt_emp = 0;
                decimal VIEID_deplaf_SAL = 0;

                decimal vie_plaf_base = 0;
                decimal vie_plaf_to_emp = 0;
                decimal vie_plaf_mt_emp = 0;


                // top is the running vertical position. Every line that is shown adds hauteur to
                // it, so lines that are skipped leave no gap.
                decimal top = 2;
                // Every row uses these layout values: gauche as the left offset inside each column
                // panel, larg for the label column, larg_mt for the number columns and hauteur as
                // the row height. Each column is a separate panel, so all columns of a row share
                // the same top.
                const int gauche = 4;
                const int larg = 250;
                const int larg_mt = 60;
                const int hauteur = 12;
                // charges and chargesSAL are local and only reach the screen through the total
                // labels near the end. The tot_cgss_*, tot_assedic_* and tot_crr_* sub-totals are
                // form fields that this method adds to but never resets.
                decimal charges = 0;
                decimal chargesSAL = 0;
                // to_red_lodeom sums the employer rates that the overseas reduction may cover. It
                // is reset here and only filled when lodeom is set.
                to_red_lodeom = 0;

                // Contract APE gets no sickness, old-age, solidarity, unemployment or pension
                // lines. APN uses calc_base_apprenti as its base and has no employee share.
                if (code_contrat != "APE")
                {
                    // The sickness row is built for every contract except APE. Its labels are form
                    // members, so each call sets their position, size and text again before adding
                    // them to their panels.
                    lab_mal.Top = (int)top;
                    lab_mal.Left = gauche;
                    lab_mal.Height = hauteur;
                    lab_mal.Width = larg;
                    lab_mal.Text = "Cotisations Maladie, maternité, décés";
                    libelle_panel.Controls.Add(lab_mal);

                    MALA_base = salaire_brut;
                    if (code_contrat == "APN")
                    {
                        MALA_base = calc_base_apprenti();
                    }
                    // This condition also tests APE, but the enclosing block already excludes APE,
                    // so only CAE reaches the zero rate.
                    if (code_contrat == "CAE" || code_contrat == "APE")
                    {
                        // CAE gets a zero employer sickness rate, so nothing is added to
                        // MALADIE_non_plaf_PP or to to_red_lodeom, but the row is still shown and
                        // the employee share is still computed below.
                        MALA_to_emp = 0;
                    }
                    else
                    {
                        // The same tc_maladie_pp value is added to the quota-share sum, to
                        // to_red_lodeom when lodeom is set, and shown as this row's rate, so all
                        // three always agree for this line.
                        MALADIE_non_plaf_PP = MALADIE_non_plaf_PP + Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_pp"]);
                        if (lodeom == true)
                        {
                            to_red_lodeom = to_red_lodeom + Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_pp"]);
                        }
                        MALA_to_emp = Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_pp"]);
                    }

                    // MALADIE_SAL gathers the employee rates for the quota-share labels set after
                    // the transport line.
                    if (code_contrat != "APN")
                        MALADIE_SAL = MALADIE_SAL + Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_po"]);

                    lab_mal_base.Top = (int)top;
                    lab_mal_base.Left = gauche;
                    lab_mal_base.Height = hauteur;
                    lab_mal_base.Width = larg_mt;
                    lab_mal_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_base.Text = MALA_base.ToString("0.00");
                    base_panel.Controls.Add(lab_mal_base);

                    lab_mal_to_emp.Top = (int)top;
                    lab_mal_to_emp.Left = gauche;
                    lab_mal_to_emp.Height = hauteur;
                    lab_mal_to_emp.Width = larg_mt;
                    lab_mal_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_to_emp.Text = MALA_to_emp.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_mal_to_emp);

                    // Example: a rate of 13 on a base of 2000 gives 13 × 2000 / 100 = 260.00. The
                    // result is rounded to cents once, and that rounded value is what both the
                    // label and the totals receive.
                    MALA_mt_emp = Math.Round(MALA_to_emp * MALA_base / 100, 2, MidpointRounding.AwayFromZero);

                    lab_mal_mt_emp.Top = (int)top;
                    lab_mal_mt_emp.Left = gauche;
                    lab_mal_mt_emp.Height = hauteur;
                    lab_mal_mt_emp.Width = larg_mt;
                    lab_mal_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_mt_emp.Text = MALA_mt_emp.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_mal_mt_emp);
                    // The employer amount goes both into charges and into the form-level
                    // tot_cgss_pp sub-total, the same way as every social security line that
                    // follows.
                    charges = charges + MALA_mt_emp;
                    tot_cgss_pp = tot_cgss_pp + MALA_mt_emp;





                    // MALA_to_emp is reused here for the employee rate. The employer amount must
                    // already have been added to charges before this reassignment.
                    MALA_to_emp = Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_po"]);
                    // APN shows a zero employee rate, consistent with its exclusion from
                    // MALADIE_SAL just above, so an APN payslip has no employee sickness amount.
                    if (code_contrat == "APN")
                    {
                        MALA_to_emp = 0;
                    }



                    lab_mal_to_sal.Top = (int)top;
                    lab_mal_to_sal.Left = gauche;
                    lab_mal_to_sal.Height = hauteur;
                    lab_mal_to_sal.Width = larg_mt;
                    lab_mal_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_to_sal.Text = MALA_to_emp.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_mal_to_sal);

                    // The employee amount uses the same base as the employer amount, so for APN it
                    // is calc_base_apprenti's result times a zero rate, which gives 0.00.
                    MALA_mt_emp = Math.Round(MALA_to_emp * MALA_base / 100, 2, MidpointRounding.AwayFromZero);

                    lab_mal_mt_sal.Top = (int)top;
                    lab_mal_mt_sal.Left = gauche;
                    lab_mal_mt_sal.Height = hauteur;
                    lab_mal_mt_sal.Width = larg_mt;
                    lab_mal_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_mt_sal.Text = MALA_mt_emp.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_mal_mt_sal);
                    // The employee amount goes into chargesSAL, which later lowers taxable pay and
                    // net pay, and into the form-level tot_cgss_po sub-total.
                    chargesSAL = chargesSAL + MALA_mt_emp;
                    tot_cgss_po = tot_cgss_po + MALA_mt_emp;


                    // top only advances once both halves of the row are placed, so the employer
                    // and employee labels share one line across the six panels.
                    top = top + hauteur;
                }







                    // The capped and uncapped old-age rows are built together for every contract
                    // except APE.
                    if (code_contrat != "APE")
                    {

                        lab_vieil_plaf.Top = (int)top;
                        lab_vieil_plaf.Left = gauche;
                        lab_vieil_plaf.Height = hauteur;
                        lab_vieil_plaf.Width = larg;
                        lab_vieil_plaf.Text = "Ass. Vieillesse Plafonnée";
                        libelle_panel.Controls.Add(lab_vieil_plaf);


                        // The capped old-age line uses band A only. The uncapped line that follows
                        // uses the whole gross.
                        vie_plaf_base = base_A;
                        if (code_contrat == "CAE" || code_contrat == "APE")
                        {
                            // For CAE the accumulator itself is set to 0 rather than left
                            // unchanged, and vie_plaf_to_emp keeps its initial zero, so the row
                            // shows no employer rate and no employer amount.
                            VIEIL_plaf_PP = 0;
                        }
                        else
                        {
                            // The capped old-age employer rate goes into VIEIL_plaf_PP, which the
                            // band A housing fund rate joins later for employers under 20, and
                            // into to_red_lodeom when lodeom is set.
                            VIEIL_plaf_PP = VIEIL_plaf_PP + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_plaf"]);

                            if (lodeom == true)
                            {
                                to_red_lodeom = to_red_lodeom + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_plaf"]);
                            }

                            vie_plaf_to_emp = Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_plaf"]);
                        }

                        // This is the only rate added to VIEIL_plaf_SAL, so the capped employee
                        // quota-share label shows exactly the capped old-age employee rate, or 0
                        // for APN.
                        if (code_contrat != "APN")
                            VIEIL_plaf_SAL = VIEIL_plaf_SAL + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_plaf"]);


                        // The base shown is band A, which can be negative when earlier band B
                        // amounts were pulled back into band A above.
                        lab_vieil_plaf_base.Top = (int)top;
                        lab_vieil_plaf_base.Left = gauche;
                        lab_vieil_plaf_base.Height = hauteur;
                        lab_vieil_plaf_base.Width = larg_mt;
                        lab_vieil_plaf_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_vieil_plaf_base.Text = vie_plaf_base.ToString("0.00");
                        base_panel.Controls.Add(lab_vieil_plaf_base);

                        lab_vieil_plaf_to_emp.Top = (int)top;
                        lab_vieil_plaf_to_emp.Left = gauche;
                        lab_vieil_plaf_to_emp.Height = hauteur;
                        lab_vieil_plaf_to_emp.Width = larg_mt;
                        lab_vieil_plaf_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_vieil_plaf_to_emp.Text = vie_plaf_to_emp.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_vieil_plaf_to_emp);


                        // Example: a rate of 8.55 on band A 3000 gives 256.50. The amount goes
                        // into charges and tot_cgss_pp just below.
                        vie_plaf_mt_emp = Math.Round(vie_plaf_to_emp * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                        lab_vieil_plaf_mt_emp.Top = (int)top;
                        lab_vieil_plaf_mt_emp.Left = gauche;
                        lab_vieil_plaf_mt_emp.Height = hauteur;
                        lab_vieil_plaf_mt_emp.Width = larg_mt;
                        lab_vieil_plaf_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_vieil_plaf_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_vieil_plaf_mt_emp);
                        charges = charges + vie_plaf_mt_emp;
                        tot_cgss_pp = tot_cgss_pp + vie_plaf_mt_emp;

                        // vie_plaf_base is reset to band A because the variable is shared by every
                        // line.
                        vie_plaf_base = base_A;

                        // APN gets a zero employee capped old-age rate, matching its exclusion
                        // from VIEIL_plaf_SAL above.
                        if (code_contrat == "APN")
                        {
                            vie_plaf_to_emp = 0;
                        }
                        else
                        {
                            vie_plaf_to_emp = Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_plaf"]);
                        }


                        lab_vieil_plaf_to_sal.Top = (int)top;
                        lab_vieil_plaf_to_sal.Left = gauche;
                        lab_vieil_plaf_to_sal.Height = hauteur;
                        lab_vieil_plaf_to_sal.Width = larg_mt;
                        lab_vieil_plaf_to_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_vieil_plaf_to_sal.Text = vie_plaf_to_emp.ToString("0.00");
                        to_sal_panel.Controls.Add(lab_vieil_plaf_to_sal);

                        // The employee amount is computed on the same band A base as the employer
                        // amount.
                        vie_plaf_mt_emp = Math.Round(vie_plaf_to_emp * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                        lab_vieil_plaf_mt_sal.Top = (int)top;
                        lab_vieil_plaf_mt_sal.Left = gauche;
                        lab_vieil_plaf_mt_sal.Height = hauteur;
                        lab_vieil_plaf_mt_sal.Width = larg_mt;
                        lab_vieil_plaf_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_vieil_plaf_mt_sal.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_vieil_plaf_mt_sal);
                        chargesSAL = chargesSAL + vie_plaf_mt_emp;
                        tot_cgss_po = tot_cgss_po + vie_plaf_mt_emp;
                        // top advances only after the employee half, so the capped row is one line
                        // before the uncapped row starts.
                        top = top + hauteur;

                        lab_vieil_deplaf.Top = (int)top;
                        lab_vieil_deplaf.Left = gauche;
                        lab_vieil_deplaf.Height = hauteur;
                        lab_vieil_deplaf.Width = larg;
                        lab_vieil_deplaf.Text = "Ass.  Vieillesse Déplafonée";
                        libelle_panel.Controls.Add(lab_vieil_deplaf);

                        // The uncapped old-age base is the whole gross, or calc_base_apprenti's
                        // result for APN.
                        vie_non_plaf_base = salaire_brut;

                        if (code_contrat == "APN")
                        {
                            vie_non_plaf_base = calc_base_apprenti();
                        }

                        if (code_contrat == "CAE" || code_contrat == "APE")
                        {
                            // CAE shows a zero employer uncapped rate, and nothing is added to the
                            // quota-share sum or to to_red_lodeom.
                            vie_non_plaf_to_emp = 0;
                        }
                        else
                        {
                            // The uncapped employer rate is added to MALADIE_non_plaf_PP, which
                            // feeds the uncapped quota-share label, not the capped one.
                            MALADIE_non_plaf_PP = MALADIE_non_plaf_PP + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_deplaf"]);
                            if (lodeom == true)
                            {
                                to_red_lodeom = to_red_lodeom + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_deplaf"]);
                            }
                            vie_non_plaf_to_emp = Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_deplaf"]);
                        }

                        // The employee uncapped rate joins MALADIE_SAL, the same sum as the
                        // sickness employee rate, not VIEIL_plaf_SAL.
                        if (code_contrat != "APN")
                            MALADIE_SAL = MALADIE_SAL + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_deplaf"]);


                        lab_vieil_deplaf_base.Top = (int)top;
                        lab_vieil_deplaf_base.Left = gauche;
                        lab_vieil_deplaf_base.Height = hauteur;
                        lab_vieil_deplaf_base.Width = larg_mt;
                        lab_vieil_deplaf_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_vieil_deplaf_base.Text = vie_non_plaf_base.ToString("0.00");
                        base_panel.Controls.Add(lab_vieil_deplaf_base);

                        lab_vieil_deplaf_to_emp.Top = (int)top;
                        lab_vieil_deplaf_to_emp.Left = gauche;
                        lab_vieil_deplaf_to_emp.Height = hauteur;
                        lab_vieil_deplaf_to_emp.Width = larg_mt;
                        lab_vieil_deplaf_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_vieil_deplaf_to_emp.Text = vie_non_plaf_to_emp.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_vieil_deplaf_to_emp);


                        // Example: a rate of 1.9 on a gross of 2000 gives 38.00 for the employer
                        // uncapped old-age amount.
                        vie_non_plaf_mt_emp = Math.Round(vie_non_plaf_to_emp * vie_non_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                        lab_vieil_deplaf_mt_emp.Top = (int)top;
                        lab_vieil_deplaf_mt_emp.Left = gauche;
                        lab_vieil_deplaf_mt_emp.Height = hauteur;
                        lab_vieil_deplaf_mt_emp.Width = larg_mt;
                        lab_vieil_deplaf_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_vieil_deplaf_mt_emp.Text = vie_non_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_vieil_deplaf_mt_emp);
                        charges = charges + vie_non_plaf_mt_emp;
                        tot_cgss_pp = tot_cgss_pp + vie_non_plaf_mt_emp;
                        if (code_contrat == "APN")
                        {
                            // APN shows 0 for the employee uncapped rate, so its employee uncapped
                            // old-age amount is 0.00.
                            VIEID_deplaf_SAL = 0;
                        }
                        else
                        {
                            VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_deplaf"]);
                        }

                        lab_vieil_deplaf_to_sal.Top = (int)top;
                        lab_vieil_deplaf_to_sal.Left = gauche;
                        lab_vieil_deplaf_to_sal.Height = hauteur;
                        lab_vieil_deplaf_to_sal.Width = larg_mt;
                        lab_vieil_deplaf_to_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_vieil_deplaf_to_sal.Text = VIEID_deplaf_SAL.ToString("0.00");
                        to_sal_panel.Controls.Add(lab_vieil_deplaf_to_sal);

                        // VIEID_deplaf_SAL holds the employee uncapped rate here. Later lines
                        // reuse the same variable for other rates.
                        vie_non_plaf_mt_emp = Math.Round(VIEID_deplaf_SAL * vie_non_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                        lab_vieil_deplaf_mt_sal.Top = (int)top;
                        lab_vieil_deplaf_mt_sal.Left = gauche;
                        lab_vieil_deplaf_mt_sal.Height = hauteur;
                        lab_vieil_deplaf_mt_sal.Width = larg_mt;
                        lab_vieil_deplaf_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_vieil_deplaf_mt_sal.Text = vie_non_plaf_mt_emp.ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_vieil_deplaf_mt_sal);
                        // The employee uncapped amount goes into chargesSAL and tot_cgss_po like
                        // the sickness employee share.
                        chargesSAL = chargesSAL + vie_non_plaf_mt_emp;
                        tot_cgss_po = tot_cgss_po + vie_non_plaf_mt_emp;
                        top = top + hauteur;

                    }



                    // Family allowance is employer-only, and apprentice contracts get none.
                    if (code_contrat != "APE" && code_contrat != "APN")
                    {
                        // Family allowance is built for contracts other than APE and APN; only
                        // employer labels are placed, so the employee columns have no control on
                        // this row.
                        lab_alloc_fam.Top = (int)top;
                        lab_alloc_fam.Left = gauche;
                        lab_alloc_fam.Height = hauteur;
                        lab_alloc_fam.Width = larg;
                        lab_alloc_fam.Text = "Allocations Familiales";
                        libelle_panel.Controls.Add(lab_alloc_fam);

                        // The family allowance base is the whole gross, not band A, even though
                        // the scratch variable is the same one used for band A lines.
                        vie_plaf_base = salaire_brut;
                        if (code_contrat == "APN")
                        {
                            vie_plaf_base = calc_base_apprenti();
                        }
                        // CAE shows a zero family allowance rate and adds nothing to the
                        // quota-share sum or to to_red_lodeom.
                        if (code_contrat == "CAE" || code_contrat == "APE")
                        {
                            vie_plaf_to_emp = 0;
                        }
                        else
                        {
                            // The family allowance rate is added to the uncapped employer
                            // quota-share and, when lodeom is set, to to_red_lodeom, before being
                            // shown as this row's rate.
                            MALADIE_non_plaf_PP = MALADIE_non_plaf_PP + Convert.ToDecimal(dt_cot.Rows[0]["tc_alloc_fam_pp"]);

                            if (lodeom == true)
                            {
                                to_red_lodeom = to_red_lodeom + Convert.ToDecimal(dt_cot.Rows[0]["tc_alloc_fam_pp"]);
                            }
                            vie_plaf_to_emp = Convert.ToDecimal(dt_cot.Rows[0]["tc_alloc_fam_pp"]);
                        }

                        lab_alloc_fam_base.Top = (int)top;
                        lab_alloc_fam_base.Left = gauche;
                        lab_alloc_fam_base.Height = hauteur;
                        lab_alloc_fam_base.Width = larg_mt;
                        lab_alloc_fam_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_alloc_fam_base.Text = vie_plaf_base.ToString("0.00");
                        base_panel.Controls.Add(lab_alloc_fam_base);

                        lab_alloc_fam_to_emp.Top = (int)top;
                        lab_alloc_fam_to_emp.Left = gauche;
                        lab_alloc_fam_to_emp.Height = hauteur;
                        lab_alloc_fam_to_emp.Width = larg_mt;
                        lab_alloc_fam_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_alloc_fam_to_emp.Text = vie_plaf_to_emp.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_alloc_fam_to_emp);


                        // Example: a rate of 3.45 on a gross of 2000 gives 69.00.
                        vie_plaf_mt_emp = Math.Round(vie_plaf_to_emp * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                        lab_alloc_fam_mt_emp.Top = (int)top;
                        lab_alloc_fam_mt_emp.Left = gauche;
                        lab_alloc_fam_mt_emp.Height = hauteur;
                        lab_alloc_fam_mt_emp.Width = larg_mt;
                        lab_alloc_fam_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_alloc_fam_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_alloc_fam_mt_emp);
                        // The amount goes to charges and tot_cgss_pp only; this row has no
                        // employee half.
                        charges = charges + vie_plaf_mt_emp;
                        tot_cgss_pp = tot_cgss_pp + vie_plaf_mt_emp;
                        top = top + hauteur;

                    }


                    // The work accident row is built for every contract, APE and APN included.
                    lab_AT.Top = (int)top;
                    lab_AT.Left = gauche;
                    lab_AT.Height = hauteur;
                    lab_AT.Width = larg;
                    lab_AT.Text = "Accidents du Travail";
                    libelle_panel.Controls.Add(lab_AT);
                    // Work accident applies to every contract, apprentices included. For them it
                    // is based on calc_base_apprenti.
                    if (code_contrat == "APE" || code_contrat == "APN")
                    {
                        vie_plaf_base = calc_base_apprenti();
                    }
                    else
                    {
                        vie_plaf_base = salaire_brut;
                    }
                    // The work accident rate joins the uncapped employer quota-share for every
                    // contract, so on an APE payslip that label shows this rate alone. It is never
                    // added to to_red_lodeom.
                    MALADIE_non_plaf_PP = MALADIE_non_plaf_PP + Convert.ToDecimal(dt_cot.Rows[0]["tc_AT_pp"]);

                    lab_AT_base.Top = (int)top;
                    lab_AT_base.Left = gauche;
                    lab_AT_base.Height = hauteur;
                    lab_AT_base.Width = larg_mt;
                    lab_AT_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_AT_base.Text = vie_plaf_base.ToString("0.00");
                    base_panel.Controls.Add(lab_AT_base);
                    // PRO contracts with a seniority date before 2007 get a zero work accident
                    // rate. The date string is parsed with the current culture.
                    if (dt.Rows[0]["contrat"].ToString().ToUpper() == "PRO" && Convert.ToDateTime(dt.Rows[0]["date_anciennete"]) < Convert.ToDateTime("01/01/2007"))
                    {
                        // This test reads dt's contrat column rather than code_contrat. For a PRO
                        // contract, an empty date_anciennete makes Convert.ToDateTime throw and
                        // ends the calculation in the catch. The quota-share sum above still
                        // includes tc_AT_pp even when this row shows 0.
                        VIEID_deplaf_SAL = 0;
                    }
                    else
                    {
                        VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_AT_pp"]);
                    }


                    lab_AT_to_emp.Top = (int)top;
                    lab_AT_to_emp.Left = gauche;
                    lab_AT_to_emp.Height = hauteur;
                    lab_AT_to_emp.Width = larg_mt;
                    lab_AT_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_AT_to_emp.Text = VIEID_deplaf_SAL.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_AT_to_emp);

                    // Example: a rate of 2 on a gross of 2000 gives 40.00. For APE and APN the
                    // base is calc_base_apprenti's result instead.
                    vie_plaf_mt_emp = Math.Round(VIEID_deplaf_SAL * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                    lab_AT_mt_emp.Top = (int)top;
                    lab_AT_mt_emp.Left = gauche;
                    lab_AT_mt_emp.Height = hauteur;
                    lab_AT_mt_emp.Width = larg_mt;
                    lab_AT_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_AT_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_AT_mt_emp);
                    // The work accident amount goes to charges and tot_cgss_pp only; no employee
                    // labels are placed for this row.
                    charges = charges + vie_plaf_mt_emp;
                    tot_cgss_pp += vie_plaf_mt_emp;
                    top += hauteur;




                    if (code_contrat != "APE")
                    {

                        // The solidarity row is built for every contract except APE and has only
                        // an employer half.
                        lab_cont_sol_auto.Top = (int)top;
                        lab_cont_sol_auto.Left = gauche;
                        lab_cont_sol_auto.Height = hauteur;
                        lab_cont_sol_auto.Width = larg;
                        lab_cont_sol_auto.Text = "Contribution Solidarité Autonomie";
                        libelle_panel.Controls.Add(lab_cont_sol_auto);

                        // The base is the whole gross, or calc_base_apprenti's result for APN.
                        vie_plaf_base = salaire_brut;

                        if (code_contrat == "APN")
                        {
                            vie_plaf_base = calc_base_apprenti();
                        }

                        // The solidarity rate goes into the uncapped employer quota-share. This
                        // line is not added to to_red_lodeom.
                        MALADIE_non_plaf_PP = MALADIE_non_plaf_PP + Convert.ToDecimal(dt_cot.Rows[0]["tc_contrib_sol_pp"]);
                        // CAE is not excluded here, so a CAE payslip gets the full solidarity
                        // rate, unlike sickness, old-age and family allowance.
                        vie_non_plaf_to_emp = Convert.ToDecimal(dt_cot.Rows[0]["tc_contrib_sol_pp"]);

                        lab_cont_sol_auto_base.Top = (int)top;
                        lab_cont_sol_auto_base.Left = gauche;
                        lab_cont_sol_auto_base.Height = hauteur;
                        lab_cont_sol_auto_base.Width = larg_mt;
                        lab_cont_sol_auto_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_cont_sol_auto_base.Text = vie_plaf_base.ToString("0.00");
                        base_panel.Controls.Add(lab_cont_sol_auto_base);

                        lab_cont_sol_auto_to_emp.Top = (int)top;
                        lab_cont_sol_auto_to_emp.Left = gauche;
                        lab_cont_sol_auto_to_emp.Height = hauteur;
                        lab_cont_sol_auto_to_emp.Width = larg_mt;
                        lab_cont_sol_auto_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_cont_sol_auto_to_emp.Text = vie_non_plaf_to_emp.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_cont_sol_auto_to_emp);


                        // The amount uses vie_non_plaf_to_emp as the rate and vie_plaf_base as the
                        // base, both set just above. Example: 0.3 on 2000 gives 6.00.
                        vie_plaf_mt_emp = Math.Round(vie_non_plaf_to_emp * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                        lab_cont_sol_auto_mt_emp.Top = (int)top;
                        lab_cont_sol_auto_mt_emp.Left = gauche;
                        lab_cont_sol_auto_mt_emp.Height = hauteur;
                        lab_cont_sol_auto_mt_emp.Width = larg_mt;
                        lab_cont_sol_auto_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_cont_sol_auto_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_cont_sol_auto_mt_emp);
                        // The solidarity amount goes to charges and tot_cgss_pp.
                        charges = charges + vie_plaf_mt_emp;
                        tot_cgss_pp = tot_cgss_pp + vie_plaf_mt_emp;
                        top = top + hauteur;

                    }

                    // FNAL PLAFONNE / tranche A
                    if (effectif_31_12 < 20 && code_contrat != "APE")
                    {
                        // The band A housing fund row is built only when effectif_31_12 is under
                        // 20 and the contract is not APE.
                        lab_fnal_plaf.Top = (int)top;
                        lab_fnal_plaf.Left = gauche;
                        lab_fnal_plaf.Height = hauteur;
                        lab_fnal_plaf.Width = larg;
                        lab_fnal_plaf.Text = "Cotisations Logement FNAL / Tranche A";
                        libelle_panel.Controls.Add(lab_fnal_plaf);

                        // Housing fund on band A applies below 20 employees at year end. From 20
                        // employees, the uncapped line below applies instead, so exactly one of
                        // the two is shown.
                        vie_plaf_base = base_A;
                        if (code_contrat == "APN")
                        {
                            vie_plaf_base = calc_base_apprenti();      // pour APN
                        }

                        // This employer rate joins VIEIL_plaf_PP, so the capped quota-share label
                        // includes it only for employers under 20. It is not added to
                        // to_red_lodeom.
                        VIEIL_plaf_PP = VIEIL_plaf_PP + Convert.ToDecimal(dt_cot.Rows[0]["tc_fnal_pp_plaf"]);
                        vie_plaf_to_emp = Convert.ToDecimal(dt_cot.Rows[0]["tc_fnal_pp_plaf"]);

                        lab_fnal_plaf_base.Top = (int)top;
                        lab_fnal_plaf_base.Left = gauche;
                        lab_fnal_plaf_base.Height = hauteur;
                        lab_fnal_plaf_base.Width = larg_mt;
                        lab_fnal_plaf_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_plaf_base.Text = vie_plaf_base.ToString();
                        base_panel.Controls.Add(lab_fnal_plaf_base);

                        lab_fnal_plaf_to_emp.Top = (int)top;
                        lab_fnal_plaf_to_emp.Left = gauche;
                        lab_fnal_plaf_to_emp.Height = hauteur;
                        lab_fnal_plaf_to_emp.Width = larg_mt;
                        lab_fnal_plaf_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_plaf_to_emp.Text = vie_plaf_to_emp.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_fnal_plaf_to_emp);


                        // Example: a rate of 0.1 on band A 3000 gives 3.00.
                        vie_plaf_mt_emp = Math.Round(vie_plaf_to_emp * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                        lab_fnal_plaf_mt_emp.Top = (int)top;
                        lab_fnal_plaf_mt_emp.Left = gauche;
                        lab_fnal_plaf_mt_emp.Height = hauteur;
                        lab_fnal_plaf_mt_emp.Width = larg_mt;
                        lab_fnal_plaf_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_plaf_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_fnal_plaf_mt_emp);
                        // The amount goes to charges and tot_cgss_pp; no employee half is placed.
                        charges = charges + vie_plaf_mt_emp;
                        tot_cgss_pp = tot_cgss_pp + vie_plaf_mt_emp;
                        top = top + hauteur;
                    }

                    if (effectif_31_12 >= 20 && code_contrat != "APE")
                    {
                        lab_fnal_20.Top = (int)top;
                        lab_fnal_20.Left = gauche;
                        lab_fnal_20.Height = hauteur;
                        lab_fnal_20.Width = larg;
                        lab_fnal_20.Text = "FNAL (>20 salariés)";
                        libelle_panel.Controls.Add(lab_fnal_20);
                        // From 20 employees the housing fund is charged on the whole gross, or on
                        // calc_base_apprenti's result for APN.
                        if (code_contrat == "APN")
                        {
                            vie_plaf_base = calc_base_apprenti();
                        }
                        else
                        {
                            vie_plaf_base = salaire_brut;
                        }

                        lab_fnal_20_base.Top = (int)top;
                        lab_fnal_20_base.Left = gauche;
                        lab_fnal_20_base.Height = hauteur;
                        lab_fnal_20_base.Width = larg_mt;
                        lab_fnal_20_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_20_base.Text = vie_plaf_base.ToString("0.00");
                        base_panel.Controls.Add(lab_fnal_20_base);

                        // This uncapped housing rate is shown and used but is added neither to a
                        // quota-share sum nor to to_red_lodeom.
                        VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_fnal_pp_deplaf"]);

                        lab_fnal_20_to_emp.Top = (int)top;
                        lab_fnal_20_to_emp.Left = gauche;
                        lab_fnal_20_to_emp.Height = hauteur;
                        lab_fnal_20_to_emp.Width = larg_mt;
                        lab_fnal_20_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_20_to_emp.Text = VIEID_deplaf_SAL.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_fnal_20_to_emp);

                        // The product is written base × rate here, which gives the same rounded
                        // result as rate × base elsewhere. Example: 0.5 on 2000 gives 10.00.
                        vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);

                        lab_fnal_20_mt_emp.Top = (int)top;
                        lab_fnal_20_mt_emp.Left = gauche;
                        lab_fnal_20_mt_emp.Height = hauteur;
                        lab_fnal_20_mt_emp.Width = larg_mt;
                        lab_fnal_20_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_20_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_fnal_20_mt_emp);
                        // The amount goes to charges and tot_cgss_pp only.
                        charges = charges + vie_plaf_mt_emp;
                        tot_cgss_pp = tot_cgss_pp + vie_plaf_mt_emp;

                        top = top + hauteur;


                    }


                    // The transport levy starts at 9 employees at year end and excludes CAE and
                    // APE.
                    if ((effectif_31_12 >= 9) && (code_contrat != "CAE") && (code_contrat != "APE"))
                    {                     // versement transport
                        // The transport row needs at least 9 employees at year end and excludes
                        // CAE and APE; it has only an employer half.
                        lab_transport.Top = (int)top;
                        lab_transport.Left = gauche;
                        lab_transport.Height = hauteur;
                        lab_transport.Width = larg;
                        lab_transport.Text = "Versement Transport (>= 9 salariés)";
                        libelle_panel.Controls.Add(lab_transport);

                        if (code_contrat == "APN")
                        {
                            vie_plaf_base = calc_base_apprenti();
                        }
                        else
                        {
                            vie_plaf_base = salaire_brut;
                        }

                        lab_transport_base.Top = (int)top;
                        lab_transport_base.Left = gauche;
                        lab_transport_base.Height = hauteur;
                        lab_transport_base.Width = larg_mt;
                        lab_transport_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_transport_base.Text = vie_plaf_base.ToString("0.00");
                        base_panel.Controls.Add(lab_transport_base);

                        // Like the uncapped housing rate, the transport rate is not added to any
                        // quota-share sum or to to_red_lodeom.
                        VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_transport_pp"]);

                        lab_transport_to_emp.Top = (int)top;
                        lab_transport_to_emp.Left = gauche;
                        lab_transport_to_emp.Height = hauteur;
                        lab_transport_to_emp.Width = larg_mt;
                        lab_transport_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_transport_to_emp.Text = VIEID_deplaf_SAL.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_transport_to_emp);

                        // Example: a rate of 2 on a gross of 2000 gives 40.00.
                        vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);

                        lab_transport_mt_emp.Top = (int)top;
                        lab_transport_mt_emp.Left = gauche;
                        lab_transport_mt_emp.Height = hauteur;
                        lab_transport_mt_emp.Width = larg_mt;
                        lab_transport_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_transport_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_transport_mt_emp);
                        // The transport amount goes to charges and tot_cgss_pp.
                        charges = charges + vie_plaf_mt_emp;
                        tot_cgss_pp = tot_cgss_pp + vie_plaf_mt_emp;
                        top = top + hauteur;

                    }





                    // mettre à jour les QUOTE-PARTS à partir des maladies

                    lab_mal_non_plaf_to_emp.Text = MALADIE_non_plaf_PP.ToString("0.00");
                    // The quota-share labels are written only after every rate that feeds them has
                    // been added. Moving them earlier shows partial sums.
                    lab_mal_plaf_to_emp.Text = VIEIL_plaf_PP.ToString("0.00");
                    // Employee quota-shares: the uncapped label shows the sickness plus uncapped
                    // old-age employee rates, and the capped label shows the capped old-age
                    // employee rate. APN contributes nothing to either, so both show 0.00 on an
                    // APN payslip.
                    lab_mal_non_plaf_to_sal.Text = MALADIE_SAL.ToString("0.00");
                    lab_mal_plaf_to_sal.Text = VIEIL_plaf_SAL.ToString("0.00");



                    // The wage guarantee and unemployment rows are built for every contract except
                    // APE.
                    if (code_contrat != "APE")
                    {
                        // The wage guarantee and unemployment base is the gross, capped by
                        // base_4pla.
                        decimal ags_sal = Math.Min(salaire_brut, base_4pla);

                        lab_ags.Top = (int)top;
                        lab_ags.Left = gauche;
                        lab_ags.Height = hauteur;
                        lab_ags.Width = larg;
                        lab_ags.Text = "Fonds de Garantie des Salaires (AGS)";
                        libelle_panel.Controls.Add(lab_ags);


                        vie_plaf_base = Math.Min(salaire_brut, ags_sal);

                        if (code_contrat == "APN")
                        {
                            vie_plaf_base = calc_base_apprenti();

                        }

                        // For APN the base is calc_base_apprenti's result, which the base_4pla cap
                        // does not limit.
                        lab_ags_base.Top = (int)top;
                        lab_ags_base.Left = gauche;
                        lab_ags_base.Height = hauteur;
                        lab_ags_base.Width = larg_mt;
                        lab_ags_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_ags_base.Text = vie_plaf_base.ToString();
                        base_panel.Controls.Add(lab_ags_base);

                        lab_ags_to_emp.Top = (int)top;
                        lab_ags_to_emp.Left = gauche;
                        lab_ags_to_emp.Height = hauteur;
                        lab_ags_to_emp.Width = larg_mt;
                        lab_ags_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        // The employer AGS rate is read and shown directly from dt_cot and is not
                        // added to any quota-share sum or to to_red_lodeom.
                        lab_ags_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_ags_pp"]).ToString("0.00");
                        to_emp_panel.Controls.Add(lab_ags_to_emp);


                        lab_ags_mt_emp.Top = (int)top;
                        lab_ags_mt_emp.Left = gauche;
                        lab_ags_mt_emp.Height = hauteur;
                        lab_ags_mt_emp.Width = larg_mt;
                        lab_ags_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        // The AGS amount is computed three times from the same expression, for the
                        // label, for charges and for tot_assedic_pp, so all three receive the
                        // identical rounded value. Example: 0.15 on 2000 gives 3.00.
                        lab_ags_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_ags_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_ags_mt_emp);
                        // AGS goes to tot_assedic_pp rather than tot_cgss_pp, keeping the
                        // unemployment-related amounts in their own sub-total.
                        charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_ags_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                        tot_assedic_pp = tot_assedic_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_ags_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                        // Empty employee labels are still placed, so this row has one control in
                        // each of the six panels even though it has no employee share.
                        lab_ags_to_sal.Top = (int)top;
                        lab_ags_to_sal.Left = gauche;
                        lab_ags_to_sal.Height = hauteur;
                        lab_ags_to_sal.Width = larg_mt;
                        lab_ags_to_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_ags_to_sal.Text = "";
                        to_sal_panel.Controls.Add(lab_ags_to_sal);

                        lab_ags_mt_sal.Top = (int)top;
                        lab_ags_mt_sal.Left = gauche;
                        lab_ags_mt_sal.Height = hauteur;
                        lab_ags_mt_sal.Width = larg_mt;
                        lab_ags_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_ags_mt_sal.Text = "";
                        mt_sal_panel.Controls.Add(lab_ags_mt_sal);
                        top = top + hauteur;






                        // Category AG has no unemployment line.
                        if (categorie.ToUpper() != "AG")
                        {
                            // The unemployment base is the same capped gross as AGS; APN again
                            // switches to calc_base_apprenti's result.
                            vie_plaf_base = Math.Min(salaire_brut, ags_sal);

                            if (code_contrat == "APN")
                            {
                                vie_plaf_base = calc_base_apprenti();
                            }

                            lab_ass_chom.Top = (int)top;
                            lab_ass_chom.Left = gauche;
                            lab_ass_chom.Height = hauteur;
                            lab_ass_chom.Width = larg;
                            lab_ass_chom.Text = "Assurance Chômage";
                            libelle_panel.Controls.Add(lab_ass_chom);

                            lab_ass_chom_base.Top = (int)top;
                            lab_ass_chom_base.Left = gauche;
                            lab_ass_chom_base.Height = hauteur;
                            lab_ass_chom_base.Width = larg_mt;
                            lab_ass_chom_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_ass_chom_base.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_ass_chom_base);

                            // The employer unemployment rate is overridden for periods and
                            // seniority from 1 July 2013 onward.
                            decimal tau_cho = Convert.ToDecimal(dt_cot.Rows[0]["tc_ass_chomage_pp"]);
                            // Convert.ToDateTime parses this literal with the current culture, so
                            // the day and month order depends on the machine's settings.
                            DateTime nouvel_employeur = Convert.ToDateTime("01/07/2013");
                            if (debut_periode >= nouvel_employeur && date_anciennete >= nouvel_employeur)
                            {
                                // Fixed-term codes CDD, CDO and CDR lasting at most three months
                                // pay 5.5, or 7 when they last at most one month, instead of the
                                // table rate.
                                if (code_contrat == "CDD" || code_contrat == "CDO" || code_contrat == "CDR")
                                {
                                    if (date_fin_emploi <= date_debut_emploi.AddMonths(3))
                                    {
                                        if (date_fin_emploi <= date_debut_emploi.AddMonths(1))
                                        {
                                            // The inner one-month test overrides the three-month
                                            // rate, so a job ending within one calendar month of
                                            // its start gets 7 and one ending within three gets
                                            // 5.5.
                                            tau_cho = 7;
                                        }
                                        else
                                        {
                                            tau_cho = 5.5M;
                                        }
                                    }
                                }

                                // For CDI and CDL, a hire aged under 26 whose job lasts beyond
                                // three months pays 0 while the period ends within four months of
                                // the seniority date.
                                if (code_contrat == "CDI" || code_contrat == "CDL")
                                {
                                    // All three conditions must hold together. Only the employer
                                    // rate becomes 0; the employee unemployment rate set below is
                                    // not affected.
                                    if (date_naissance.AddYears(26) >= date_anciennete && date_fin_emploi > date_anciennete.AddMonths(3) && date_anciennete.AddMonths(4) >= fin_periode)
                                    {
                                        tau_cho = 0;
                                    }
                                }

                            }

                            lab_ass_chom_to_emp.Top = (int)top;
                            lab_ass_chom_to_emp.Left = gauche;
                            lab_ass_chom_to_emp.Height = hauteur;
                            lab_ass_chom_to_emp.Width = larg_mt;
                            lab_ass_chom_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_ass_chom_to_emp.Text = tau_cho.ToString("0.00");
                            to_emp_panel.Controls.Add(lab_ass_chom_to_emp);

                            lab_ass_chom_mt_emp.Top = (int)top;
                            lab_ass_chom_mt_emp.Left = gauche;
                            lab_ass_chom_mt_emp.Height = hauteur;
                            lab_ass_chom_mt_emp.Width = larg_mt;
                            lab_ass_chom_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            // Example: a rate of 4 on a gross of 2000 gives 80.00 for the employer
                            // unemployment amount.
                            lab_ass_chom_mt_emp.Text = Math.Round(tau_cho * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_ass_chom_mt_emp);
                            // The employer unemployment amount goes to charges and tot_assedic_pp.
                            charges = charges + Math.Round(tau_cho * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_assedic_pp = tot_assedic_pp + Math.Round(tau_cho * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                            lab_ass_chom_to_sal.Top = (int)top;
                            lab_ass_chom_to_sal.Left = gauche;
                            lab_ass_chom_to_sal.Height = hauteur;
                            lab_ass_chom_to_sal.Width = larg_mt;
                            lab_ass_chom_to_sal.TextAlign = ContentAlignment.MiddleRight;

                            // tau_cho is reused for the employee rate once the employer amount has
                            // been added.
                            if (code_contrat == "APN")
                            {
                                tau_cho = 0;
                            }
                            else
                            {
                                // Non-APN contracts get the table's employee unemployment rate;
                                // the period and seniority overrides above never apply to it.
                                tau_cho = Convert.ToDecimal(dt_cot.Rows[0]["tc_ass_chomage_po"]);
                            }


                            lab_ass_chom_to_sal.Text = tau_cho.ToString("0.00");
                            to_sal_panel.Controls.Add(lab_ass_chom_to_sal);

                            lab_ass_chom_mt_sal.Top = (int)top;
                            lab_ass_chom_mt_sal.Left = gauche;
                            lab_ass_chom_mt_sal.Height = hauteur;
                            lab_ass_chom_mt_sal.Width = larg_mt;
                            lab_ass_chom_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_ass_chom_mt_sal.Text = Math.Round(tau_cho * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_sal_panel.Controls.Add(lab_ass_chom_mt_sal);
                            // The employee unemployment amount goes to chargesSAL and
                            // tot_assedic_po.
                            chargesSAL = chargesSAL + Math.Round(tau_cho * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_assedic_po = tot_assedic_po + Math.Round(tau_cho * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            top = top + hauteur;
                        }
                    }













                    // Supplementary pension rows are built for every contract except APE, with an
                    // executive branch and a non-executive branch.
                    if (code_contrat != "APE")
                    {
                        // cadres


                        // ci-dessous tranche A
                        if (Class_infos_paye.Est_cadre(dt.Rows[0]["code_cat"].ToString()))
                        {
                            // Executive pensions use bands A, B and C. Each B or C row is shown
                            // only when its base is non-zero, and a negative base still produces a
                            // row.
                            vie_plaf_base = base_A;
                            // Executive status comes from Est_cadre on dt's code_cat. In this
                            // branch, APN payslips still use band A, unlike the non-executive
                            // lines, which switch to calc_base_apprenti.
                            lab_arccoA.Top = (int)top;
                            lab_arccoA.Left = gauche;
                            lab_arccoA.Height = hauteur;
                            lab_arccoA.Width = larg;
                            lab_arccoA.Text = "Retraite Comp. (ARCCO) / Tranche A";
                            libelle_panel.Controls.Add(lab_arccoA);

                            lab_arccoA_base.Top = (int)top;
                            lab_arccoA_base.Left = gauche;
                            lab_arccoA_base.Height = hauteur;
                            lab_arccoA_base.Width = larg_mt;
                            lab_arccoA_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_arccoA_base.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_arccoA_base);

                            lab_arccoA_to_emp.Top = (int)top;
                            lab_arccoA_to_emp.Left = gauche;
                            lab_arccoA_to_emp.Height = hauteur;
                            lab_arccoA_to_emp.Width = larg_mt;
                            lab_arccoA_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            // The executive band A rates come from tc_arcco_cadre_A_pp and
                            // tc_arcco_cadre_A_po.
                            lab_arccoA_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_pp"]).ToString("0.00");
                            to_emp_panel.Controls.Add(lab_arccoA_to_emp);

                            lab_arccoA_mt_emp.Top = (int)top;
                            lab_arccoA_mt_emp.Left = gauche;
                            lab_arccoA_mt_emp.Height = hauteur;
                            lab_arccoA_mt_emp.Width = larg_mt;
                            lab_arccoA_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            // Example: a rate of 4.5 on band A 3000 gives 135.00.
                            lab_arccoA_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_arccoA_mt_emp);
                            // Pension amounts accumulate in tot_crr_pp and tot_crr_po, separate
                            // from the social security and unemployment sub-totals.
                            charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                            lab_arccoA_to_sal.Top = (int)top;
                            lab_arccoA_to_sal.Left = gauche;
                            lab_arccoA_to_sal.Height = hauteur;
                            lab_arccoA_to_sal.Width = larg_mt;
                            lab_arccoA_to_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_arccoA_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_po"]).ToString("0.00");
                            to_sal_panel.Controls.Add(lab_arccoA_to_sal);

                            lab_arccoA_mt_sal.Top = (int)top;
                            lab_arccoA_mt_sal.Left = gauche;
                            lab_arccoA_mt_sal.Height = hauteur;
                            lab_arccoA_mt_sal.Width = larg_mt;
                            lab_arccoA_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_arccoA_mt_sal.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_sal_panel.Controls.Add(lab_arccoA_mt_sal);
                            // The employee band A pension amount goes to chargesSAL and
                            // tot_crr_po.
                            chargesSAL = chargesSAL + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_po = tot_crr_po + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            top = top + hauteur;


                            // tranche B
                            vie_plaf_base = base_B;
                            // Example: base_B -200 with an employer rate of 12 gives -24.00, which
                            // lowers charges and tot_crr_pp.
                            if (vie_plaf_base != 0)
                            {
                                lab_agircB.Top = (int)top;
                                lab_agircB.Left = gauche;
                                lab_agircB.Height = hauteur;
                                lab_agircB.Width = larg;
                                lab_agircB.Text = "Retraite Comp. (AGIRC) / Tranche B";
                                libelle_panel.Controls.Add(lab_agircB);

                                lab_agircB_base.Top = (int)top;
                                lab_agircB_base.Left = gauche;
                                lab_agircB_base.Height = hauteur;
                                lab_agircB_base.Width = larg_mt;
                                lab_agircB_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_agircB_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_agircB_base);

                                lab_agircB_to_emp.Top = (int)top;
                                lab_agircB_to_emp.Left = gauche;
                                lab_agircB_to_emp.Height = hauteur;
                                lab_agircB_to_emp.Width = larg_mt;
                                lab_agircB_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_agircB_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_pp"]).ToString("0.00");
                                to_emp_panel.Controls.Add(lab_agircB_to_emp);

                                lab_agircB_mt_emp.Top = (int)top;
                                lab_agircB_mt_emp.Left = gauche;
                                lab_agircB_mt_emp.Height = hauteur;
                                lab_agircB_mt_emp.Width = larg_mt;
                                lab_agircB_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_agircB_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_agircB_mt_emp);
                                // The band B employer amount goes to charges and tot_crr_pp.
                                charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                                lab_agircB_to_sal.Top = (int)top;
                                lab_agircB_to_sal.Left = gauche;
                                lab_agircB_to_sal.Height = hauteur;
                                lab_agircB_to_sal.Width = larg_mt;
                                lab_agircB_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_agircB_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_po"]).ToString("0.00");
                                to_sal_panel.Controls.Add(lab_agircB_to_sal);

                                lab_agircB_mt_sal.Top = (int)top;
                                lab_agircB_mt_sal.Left = gauche;
                                lab_agircB_mt_sal.Height = hauteur;
                                lab_agircB_mt_sal.Width = larg_mt;
                                lab_agircB_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_agircB_mt_sal.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_agircB_mt_sal);
                                chargesSAL = chargesSAL + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_po = tot_crr_po + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                top = top + hauteur;
                            }



                            // tranche C
                            vie_plaf_base = base_C;
                            // Band C uses its own rate columns and, like band B, shows a row for
                            // any non-zero base.
                            if (vie_plaf_base != 0)
                            {
                                lab_agircC.Top = (int)top;
                                lab_agircC.Left = gauche;
                                lab_agircC.Height = hauteur;
                                lab_agircC.Width = larg;
                                lab_agircC.Text = "Retraite Comp. (AGIRC) / Tranche C";
                                libelle_panel.Controls.Add(lab_agircC);

                                lab_agircC_base.Top = (int)top;
                                lab_agircC_base.Left = gauche;
                                lab_agircC_base.Height = hauteur;
                                lab_agircC_base.Width = larg_mt;
                                lab_agircC_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_agircC_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_agircC_base);

                                lab_agircC_to_emp.Top = (int)top;
                                lab_agircC_to_emp.Left = gauche;
                                lab_agircC_to_emp.Height = hauteur;
                                lab_agircC_to_emp.Width = larg_mt;
                                lab_agircC_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_agircC_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_pp"]).ToString("0.00");
                                to_emp_panel.Controls.Add(lab_agircC_to_emp);

                                lab_agircC_mt_emp.Top = (int)top;
                                lab_agircC_mt_emp.Left = gauche;
                                lab_agircC_mt_emp.Height = hauteur;
                                lab_agircC_mt_emp.Width = larg_mt;
                                lab_agircC_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_agircC_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_agircC_mt_emp);
                                charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                                lab_agircC_to_sal.Top = (int)top;
                                lab_agircC_to_sal.Left = gauche;
                                lab_agircC_to_sal.Height = hauteur;
                                lab_agircC_to_sal.Width = larg_mt;
                                lab_agircC_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_agircC_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_po"]).ToString("0.00");
                                to_sal_panel.Controls.Add(lab_agircC_to_sal);

                                lab_agircC_mt_sal.Top = (int)top;
                                lab_agircC_mt_sal.Left = gauche;
                                lab_agircC_mt_sal.Height = hauteur;
                                lab_agircC_mt_sal.Width = larg_mt;
                                lab_agircC_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_agircC_mt_sal.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_agircC_mt_sal);
                                chargesSAL = chargesSAL + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_po = tot_crr_po + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                top = top + hauteur;
                            }



                            // assiette plafonnée à la tranche C
                            vie_plaf_base = Math.Min(salaire_brut, Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_C"]));
                            // The exceptional contribution base is the gross capped at the raw,
                            // unscaled tc_tranche_C, not at the scaled tr_c.
                            lab_cetABC.Top = (int)top;
                            // Example: a gross of 30000 with a raw ceiling of 25000 gives a base
                            // of 25000, whatever hours scaling was applied to tr_c.
                            lab_cetABC.Left = gauche;
                            lab_cetABC.Height = hauteur;
                            lab_cetABC.Width = larg;
                            lab_cetABC.Text = "Contribution Exceptionnelle (CET)";
                            libelle_panel.Controls.Add(lab_cetABC);

                            lab_cetABC_base.Top = (int)top;
                            lab_cetABC_base.Left = gauche;
                            lab_cetABC_base.Height = hauteur;
                            lab_cetABC_base.Width = larg_mt;
                            lab_cetABC_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_cetABC_base.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_cetABC_base);

                            lab_cetABC_to_emp.Top = (int)top;
                            lab_cetABC_to_emp.Left = gauche;
                            lab_cetABC_to_emp.Height = hauteur;
                            lab_cetABC_to_emp.Width = larg_mt;
                            lab_cetABC_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_cetABC_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]).ToString("0.00");
                            to_emp_panel.Controls.Add(lab_cetABC_to_emp);

                            lab_cetABC_mt_emp.Top = (int)top;
                            lab_cetABC_mt_emp.Left = gauche;
                            lab_cetABC_mt_emp.Height = hauteur;
                            lab_cetABC_mt_emp.Width = larg_mt;
                            lab_cetABC_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_cetABC_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_cetABC_mt_emp);
                            // The exceptional contribution row is shown for every executive,
                            // whether or not bands B or C are used.
                            charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                            lab_cetABC_to_sal.Top = (int)top;
                            lab_cetABC_to_sal.Left = gauche;
                            lab_cetABC_to_sal.Height = hauteur;
                            lab_cetABC_to_sal.Width = larg_mt;
                            lab_cetABC_to_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_cetABC_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]).ToString("0.00");
                            to_sal_panel.Controls.Add(lab_cetABC_to_sal);

                            lab_cetABC_mt_sal.Top = (int)top;
                            lab_cetABC_mt_sal.Left = gauche;
                            lab_cetABC_mt_sal.Height = hauteur;
                            lab_cetABC_mt_sal.Width = larg_mt;
                            lab_cetABC_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_cetABC_mt_sal.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_sal_panel.Controls.Add(lab_cetABC_mt_sal);
                            chargesSAL = chargesSAL + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_po = tot_crr_po + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            top = top + hauteur;

                            // ci-dessous tranche A
                            vie_plaf_base = base_A;
                            // The executive band A AGFF row uses band A with no APN switch.
                            lab_agffA.Top = (int)top;
                            lab_agffA.Left = gauche;
                            lab_agffA.Height = hauteur;
                            lab_agffA.Width = larg;
                            lab_agffA.Text = "Cotisations AGFF / Tranche A";
                            libelle_panel.Controls.Add(lab_agffA);

                            lab_agffA_base.Top = (int)top;
                            lab_agffA_base.Left = gauche;
                            lab_agffA_base.Height = hauteur;
                            lab_agffA_base.Width = larg_mt;
                            lab_agffA_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_agffA_base.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_agffA_base);

                            lab_agffA_to_emp.Top = (int)top;
                            lab_agffA_to_emp.Left = gauche;
                            lab_agffA_to_emp.Height = hauteur;
                            lab_agffA_to_emp.Width = larg_mt;
                            lab_agffA_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_agffA_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]).ToString("0.00");
                            to_emp_panel.Controls.Add(lab_agffA_to_emp);

                            lab_agffA_mt_emp.Top = (int)top;
                            lab_agffA_mt_emp.Left = gauche;
                            lab_agffA_mt_emp.Height = hauteur;
                            lab_agffA_mt_emp.Width = larg_mt;
                            lab_agffA_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_agffA_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_agffA_mt_emp);
                            // The AGFF employer amount goes to charges and tot_crr_pp.
                            charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                            lab_agffA_to_sal.Top = (int)top;
                            lab_agffA_to_sal.Left = gauche;
                            lab_agffA_to_sal.Height = hauteur;
                            lab_agffA_to_sal.Width = larg_mt;
                            lab_agffA_to_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_agffA_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]).ToString("0.00");
                            to_sal_panel.Controls.Add(lab_agffA_to_sal);

                            lab_agffA_mt_sal.Top = (int)top;
                            lab_agffA_mt_sal.Left = gauche;
                            lab_agffA_mt_sal.Height = hauteur;
                            lab_agffA_mt_sal.Width = larg_mt;
                            lab_agffA_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_agffA_mt_sal.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_sal_panel.Controls.Add(lab_agffA_mt_sal);
                            chargesSAL = chargesSAL + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_po = tot_crr_po + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            top = top + hauteur;

                            // tranche B
                            vie_plaf_base = base_B;
                            // Band B AGFF uses the executive band B columns, tc_agff_cadre_B_pp
                            // and tc_agff_cadre_B_po.
                            if (vie_plaf_base != 0)
                            {
                                lab_agffB.Top = (int)top;
                                lab_agffB.Left = gauche;
                                lab_agffB.Height = hauteur;
                                lab_agffB.Width = larg;
                                lab_agffB.Text = "Cotisations AGFF / Tranche B";
                                libelle_panel.Controls.Add(lab_agffB);

                                lab_agffB_base.Top = (int)top;
                                lab_agffB_base.Left = gauche;
                                lab_agffB_base.Height = hauteur;
                                lab_agffB_base.Width = larg_mt;
                                lab_agffB_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_agffB_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_agffB_base);

                                lab_agffB_to_emp.Top = (int)top;
                                lab_agffB_to_emp.Left = gauche;
                                lab_agffB_to_emp.Height = hauteur;
                                lab_agffB_to_emp.Width = larg_mt;
                                lab_agffB_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_agffB_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_pp"]).ToString("0.00");
                                to_emp_panel.Controls.Add(lab_agffB_to_emp);

                                lab_agffB_mt_emp.Top = (int)top;
                                lab_agffB_mt_emp.Left = gauche;
                                lab_agffB_mt_emp.Height = hauteur;
                                lab_agffB_mt_emp.Width = larg_mt;
                                lab_agffB_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_agffB_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_agffB_mt_emp);
                                charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                                lab_agffB_to_sal.Top = (int)top;
                                lab_agffB_to_sal.Left = gauche;
                                lab_agffB_to_sal.Height = hauteur;
                                lab_agffB_to_sal.Width = larg_mt;
                                lab_agffB_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_agffB_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_po"]).ToString("0.00");
                                to_sal_panel.Controls.Add(lab_agffB_to_sal);

                                lab_agffB_mt_sal.Top = (int)top;
                                lab_agffB_mt_sal.Left = gauche;
                                lab_agffB_mt_sal.Height = hauteur;
                                lab_agffB_mt_sal.Width = larg_mt;
                                lab_agffB_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_agffB_mt_sal.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_agffB_mt_sal);
                                chargesSAL = chargesSAL + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_po = tot_crr_po + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                top = top + hauteur;
                            }





                            // APEC sur tranche B jusque 2010
                            if (fin_periode < Convert.ToDateTime("01/01/2011"))
                            {
                                // For periods ending before 2011 the APEC base is band B only;
                                // from 2011 it is bands A plus B. The row appears only for a
                                // positive base.
                                vie_plaf_base = base_B;
                            }
                            else
                            {
                                // Example: base_A 3000 and base_B -200 give 2800, so a negative
                                // band B can still leave the APEC row shown.
                                vie_plaf_base = base_A + base_B;     // a partir de 2011
                            }



                            if (vie_plaf_base > 0)
                            {
                                lab_apecB.Top = (int)top;
                                lab_apecB.Left = gauche;
                                lab_apecB.Height = hauteur;
                                lab_apecB.Width = larg;
                                lab_apecB.Text = "APEC";
                                libelle_panel.Controls.Add(lab_apecB);

                                lab_apecB_base.Top = (int)top;
                                lab_apecB_base.Left = gauche;
                                lab_apecB_base.Height = hauteur;
                                lab_apecB_base.Width = larg_mt;
                                lab_apecB_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_apecB_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_apecB_base);

                                lab_apecB_to_emp.Top = (int)top;
                                lab_apecB_to_emp.Left = gauche;
                                lab_apecB_to_emp.Height = hauteur;
                                lab_apecB_to_emp.Width = larg_mt;
                                lab_apecB_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                // APEC rates are shown with three decimals, unlike most rates in
                                // this section.
                                lab_apecB_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_pp"]).ToString("0.000");
                                to_emp_panel.Controls.Add(lab_apecB_to_emp);

                                lab_apecB_mt_emp.Top = (int)top;
                                lab_apecB_mt_emp.Left = gauche;
                                lab_apecB_mt_emp.Height = hauteur;
                                lab_apecB_mt_emp.Width = larg_mt;
                                lab_apecB_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_apecB_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_apecB_mt_emp);
                                charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                                lab_apecB_to_sal.Top = (int)top;
                                lab_apecB_to_sal.Left = gauche;
                                lab_apecB_to_sal.Height = hauteur;
                                lab_apecB_to_sal.Width = larg_mt;
                                lab_apecB_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_apecB_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_po"]).ToString("0.000");
                                to_sal_panel.Controls.Add(lab_apecB_to_sal);

                                lab_apecB_mt_sal.Top = (int)top;
                                lab_apecB_mt_sal.Left = gauche;
                                lab_apecB_mt_sal.Height = hauteur;
                                lab_apecB_mt_sal.Width = larg_mt;
                                lab_apecB_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_apecB_mt_sal.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_apecB_mt_sal);
                                chargesSAL = chargesSAL + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_po = tot_crr_po + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                                top = top + hauteur;
                            }


                            // forfait APEC annuel si période avant 2011
                            if (fin_periode.Date.Month == 3 && date_fin_emploi.Date >= fin_periode.Date && fin_periode.Date < Convert.ToDateTime("01/01/2011"))
                            {
                                // The yearly APEC flat amount is charged only on a March payslip
                                // ending before 2011, while employment lasts to the end of the
                                // period. These labels are created anew on each call.
                                Label lab_forf_apec = new Label();
                                // The flat amount is charged whole rather than multiplied by a
                                // base, so its base and rate labels are left empty.
                                lab_forf_apec.Top = (int)top;
                                lab_forf_apec.Left = gauche;
                                lab_forf_apec.Height = hauteur;
                                lab_forf_apec.Width = larg;
                                lab_forf_apec.Text = "Forfait APEC annuel";
                                libelle_panel.Controls.Add(lab_forf_apec);

                                Label lab_forf_apec_base = new Label();
                                lab_forf_apec_base.Top = (int)top;
                                lab_forf_apec_base.Left = gauche;
                                lab_forf_apec_base.Height = hauteur;
                                lab_forf_apec_base.Width = larg_mt;
                                lab_forf_apec_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_forf_apec_base.Text = "";
                                base_panel.Controls.Add(lab_forf_apec_base);

                                Label lab_forf_apec_to_emp = new Label();
                                lab_forf_apec_to_emp.Top = (int)top;
                                lab_forf_apec_to_emp.Left = gauche;
                                lab_forf_apec_to_emp.Height = hauteur;
                                lab_forf_apec_to_emp.Width = larg_mt;
                                lab_forf_apec_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_forf_apec_to_emp.Text = "";
                                to_emp_panel.Controls.Add(lab_forf_apec_to_emp);

                                Label lab_forf_apec_mt_emp = new Label();
                                lab_forf_apec_mt_emp.Top = (int)top;
                                lab_forf_apec_mt_emp.Left = gauche;
                                lab_forf_apec_mt_emp.Height = hauteur;
                                lab_forf_apec_mt_emp.Width = larg_mt;
                                lab_forf_apec_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_forf_apec_mt_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_pp"]).ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_forf_apec_mt_emp);
                                // The flat APEC amount goes straight into charges and tot_crr_pp.
                                charges = charges + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_pp"]);
                                tot_crr_pp = tot_crr_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_pp"]);

                                Label lab_forf_apec_to_sal = new Label();
                                lab_forf_apec_to_sal.Top = (int)top;
                                lab_forf_apec_to_sal.Left = gauche;
                                lab_forf_apec_to_sal.Height = hauteur;
                                lab_forf_apec_to_sal.Width = larg_mt;
                                lab_forf_apec_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_forf_apec_to_sal.Text = "";
                                to_sal_panel.Controls.Add(lab_forf_apec_to_sal);

                                Label lab_forf_apec_mt_sal = new Label();
                                lab_forf_apec_mt_sal.Top = (int)top;
                                lab_forf_apec_mt_sal.Left = gauche;
                                lab_forf_apec_mt_sal.Height = hauteur;
                                lab_forf_apec_mt_sal.Width = larg_mt;
                                lab_forf_apec_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_forf_apec_mt_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_po"]).ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_forf_apec_mt_sal);
                                // The employee flat APEC amount goes to chargesSAL and tot_crr_po.
                                chargesSAL = chargesSAL + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_po"]);
                                tot_crr_po = tot_crr_po + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_po"]);

                                top = top + hauteur;
                            }






                            // Prévoyance.
                            vie_plaf_base = base_A;
                            // The executive provident row uses band A and has only an employer
                            // share. Its amount also feeds mt_cot_pat_prev, a form field that this
                            // method adds to but does not reset.
                            lab_prev_cadres.Top = (int)top;
                            lab_prev_cadres.Left = gauche;
                            lab_prev_cadres.Height = hauteur;
                            lab_prev_cadres.Width = larg;
                            lab_prev_cadres.Text = "Prévoyance des cadres";
                            libelle_panel.Controls.Add(lab_prev_cadres);

                            lab_prev_cadres_base.Top = (int)top;
                            lab_prev_cadres_base.Left = gauche;
                            lab_prev_cadres_base.Height = hauteur;
                            lab_prev_cadres_base.Width = larg_mt;
                            lab_prev_cadres_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_prev_cadres_base.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_prev_cadres_base);

                            lab_prev_cadres_to_emp.Top = (int)top;
                            lab_prev_cadres_to_emp.Left = gauche;
                            lab_prev_cadres_to_emp.Height = hauteur;
                            lab_prev_cadres_to_emp.Width = larg_mt;
                            lab_prev_cadres_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_prev_cadres_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]).ToString("0.00");
                            to_emp_panel.Controls.Add(lab_prev_cadres_to_emp);

                            lab_prev_cadres_mt_emp.Top = (int)top;
                            lab_prev_cadres_mt_emp.Left = gauche;
                            lab_prev_cadres_mt_emp.Height = hauteur;
                            lab_prev_cadres_mt_emp.Width = larg_mt;
                            lab_prev_cadres_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_prev_cadres_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_prev_cadres_mt_emp);
                            charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            // mt_cot_pat_prev later drives the provident tax, the social flat-rate
                            // line, the wage tax base and the CSG bases.
                            mt_cot_pat_prev = mt_cot_pat_prev + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                            lab_prev_cadres_to_sal.Top = (int)top;
                            lab_prev_cadres_to_sal.Left = gauche;
                            lab_prev_cadres_to_sal.Height = hauteur;
                            lab_prev_cadres_to_sal.Width = larg_mt;
                            lab_prev_cadres_to_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_prev_cadres_to_sal.Text = "";
                            to_sal_panel.Controls.Add(lab_prev_cadres_to_sal);

                            lab_prev_cadres_mt_sal.Top = (int)top;
                            lab_prev_cadres_mt_sal.Left = gauche;
                            lab_prev_cadres_mt_sal.Height = hauteur;
                            lab_prev_cadres_mt_sal.Width = larg_mt;
                            lab_prev_cadres_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_prev_cadres_mt_sal.Text = "";
                            mt_sal_panel.Controls.Add(lab_prev_cadres_mt_sal);

                            top = top + hauteur;




                            // The monthly flat amount applies only when the gross does not exceed
                            // tc_plafond_gmp_mens.
                            if (Convert.ToDecimal(dt_cot.Rows[0]["tc_plafond_gmp_mens"]) >= salaire_brut)
                            {
                                // Only the amount columns are filled for this flat row; no base or
                                // rate labels are placed, so those panels have no control on it.
                                lab_gmp.Top = (int)top;
                                lab_gmp.Left = gauche;
                                lab_gmp.Height = hauteur;
                                lab_gmp.Width = larg;
                                lab_gmp.Text = "Forfait GMP mensuel";
                                libelle_panel.Controls.Add(lab_gmp);

                                lab_gmp_emp.Top = (int)top;
                                lab_gmp_emp.Left = gauche;
                                lab_gmp_emp.Height = hauteur;
                                lab_gmp_emp.Width = larg_mt;
                                lab_gmp_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_gmp_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_pp"]).ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_gmp_emp);
                                // The GMP employer flat amount goes to charges and tot_crr_pp.
                                charges = charges + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_pp"]);
                                tot_crr_pp = tot_crr_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_pp"]);


                                lab_gmp_sal.Top = (int)top;
                                lab_gmp_sal.Left = gauche;
                                lab_gmp_sal.Height = hauteur;
                                lab_gmp_sal.Width = larg_mt;
                                lab_gmp_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_gmp_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_po"]).ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_gmp_sal);
                                chargesSAL = chargesSAL + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_po"]);
                                tot_crr_po = tot_crr_po + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_po"]);

                                top = top + hauteur;
                            }






                        } // fin cadres


                        // debut noncadres
                        // ci-dessous tranche A
                        else
                        {
                            // The non-executive band 1 row uses base_A.
                            lab_arcco1.Top = (int)top;
                            lab_arcco1.Left = gauche;
                            lab_arcco1.Height = hauteur;
                            lab_arcco1.Width = larg;
                            lab_arcco1.Text = "Retraite Comp. (ARCCO) / Tranche 1";
                            libelle_panel.Controls.Add(lab_arcco1);

                            lab_arcco1_base.Top = (int)top;
                            lab_arcco1_base.Left = gauche;
                            lab_arcco1_base.Height = hauteur;
                            lab_arcco1_base.Width = larg_mt;
                            lab_arcco1_base.TextAlign = ContentAlignment.MiddleRight;
                            // Non-executives use bands 1 and 2, fed from base_A and base_B.
                            vie_plaf_base = base_A;
                            if (code_contrat == "APN")
                            {
                                vie_plaf_base = calc_base_apprenti();
                            }
                            // For APN the band 1 base is calc_base_apprenti's result instead of
                            // band A.
                            lab_arcco1_base.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_arcco1_base);

                            lab_arcco1_to_emp.Top = (int)top;
                            lab_arcco1_to_emp.Left = gauche;
                            lab_arcco1_to_emp.Height = hauteur;
                            lab_arcco1_to_emp.Width = larg_mt;
                            lab_arcco1_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_arcco1_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]).ToString("0.00");
                            to_emp_panel.Controls.Add(lab_arcco1_to_emp);

                            lab_arcco1_mt_emp.Top = (int)top;
                            lab_arcco1_mt_emp.Left = gauche;
                            lab_arcco1_mt_emp.Height = hauteur;
                            lab_arcco1_mt_emp.Width = larg_mt;
                            lab_arcco1_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_arcco1_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_arcco1_mt_emp);
                            // The employer band 1 amount goes to charges and tot_crr_pp.
                            charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                            lab_arcco1_to_sal.Top = (int)top;
                            lab_arcco1_to_sal.Left = gauche;
                            lab_arcco1_to_sal.Height = hauteur;
                            lab_arcco1_to_sal.Width = larg_mt;
                            lab_arcco1_to_sal.TextAlign = ContentAlignment.MiddleRight;
                            if (code_contrat == "APN")
                            {
                                // MALADIE_non_plaf_PP is reused here as the employee rate. Its
                                // quota-share label was already written above, so this reuse does
                                // not change that label.
                                MALADIE_non_plaf_PP = 0;
                            }
                            else
                            {
                                MALADIE_non_plaf_PP = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_po"]);
                            }


                            lab_arcco1_to_sal.Text = MALADIE_non_plaf_PP.ToString("0.00");
                            to_sal_panel.Controls.Add(lab_arcco1_to_sal);

                            lab_arcco1_mt_sal.Top = (int)top;
                            lab_arcco1_mt_sal.Left = gauche;
                            lab_arcco1_mt_sal.Height = hauteur;
                            lab_arcco1_mt_sal.Width = larg_mt;
                            lab_arcco1_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                            // The employee band 1 amount uses the reused MALADIE_non_plaf_PP as
                            // its rate, so APN gets 0.00.
                            lab_arcco1_mt_sal.Text = Math.Round(MALADIE_non_plaf_PP * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_sal_panel.Controls.Add(lab_arcco1_mt_sal);
                            chargesSAL = chargesSAL + Math.Round(MALADIE_non_plaf_PP * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_po = tot_crr_po + Math.Round(MALADIE_non_plaf_PP * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            top = top + hauteur;


                            // tranche 2
                            vie_plaf_base = base_B;
                            // Band 2 has no APN handling, so an APN payslip with a non-zero base_B
                            // gets the regular rates here.
                            if (vie_plaf_base != 0)
                            {
                                lab_arcco2.Top = (int)top;
                                lab_arcco2.Left = gauche;
                                lab_arcco2.Height = hauteur;
                                lab_arcco2.Width = larg;
                                lab_arcco2.Text = "Retraite Comp. (ARCCO) / Tranche 2";
                                libelle_panel.Controls.Add(lab_arcco2);

                                lab_arcco2_base.Top = (int)top;
                                lab_arcco2_base.Left = gauche;
                                lab_arcco2_base.Height = hauteur;
                                lab_arcco2_base.Width = larg_mt;
                                lab_arcco2_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_arcco2_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_arcco2_base);

                                lab_arcco2_to_emp.Top = (int)top;
                                lab_arcco2_to_emp.Left = gauche;
                                lab_arcco2_to_emp.Height = hauteur;
                                lab_arcco2_to_emp.Width = larg_mt;
                                lab_arcco2_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_arcco2_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]).ToString("0.00");
                                to_emp_panel.Controls.Add(lab_arcco2_to_emp);

                                lab_arcco2_mt_emp.Top = (int)top;
                                lab_arcco2_mt_emp.Left = gauche;
                                lab_arcco2_mt_emp.Height = hauteur;
                                lab_arcco2_mt_emp.Width = larg_mt;
                                lab_arcco2_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_arcco2_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_arcco2_mt_emp);
                                charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                                lab_arcco2_to_sal.Top = (int)top;
                                lab_arcco2_to_sal.Left = gauche;
                                lab_arcco2_to_sal.Height = hauteur;
                                lab_arcco2_to_sal.Width = larg_mt;
                                lab_arcco2_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_arcco2_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]).ToString("0.00");
                                to_sal_panel.Controls.Add(lab_arcco2_to_sal);

                                lab_arcco2_mt_sal.Top = (int)top;
                                lab_arcco2_mt_sal.Left = gauche;
                                lab_arcco2_mt_sal.Height = hauteur;
                                lab_arcco2_mt_sal.Width = larg_mt;
                                lab_arcco2_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_arcco2_mt_sal.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_arcco2_mt_sal);
                                chargesSAL = chargesSAL + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_po = tot_crr_po + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                top = top + hauteur;
                            }

                            // tranche A AGFF
                            vie_plaf_base = base_A;
                            // For APN the AGFF band 1 base is calc_base_apprenti's result.
                            if (code_contrat == "APN")
                            {
                                vie_plaf_base = calc_base_apprenti();
                            }
                            lab_agff1.Top = (int)top;
                            lab_agff1.Left = gauche;
                            lab_agff1.Height = hauteur;
                            lab_agff1.Width = larg;
                            lab_agff1.Text = "Cotisations AGFF / Tranche 1";
                            libelle_panel.Controls.Add(lab_agff1);

                            lab_agff1_base.Top = (int)top;
                            lab_agff1_base.Left = gauche;
                            lab_agff1_base.Height = hauteur;
                            lab_agff1_base.Width = larg_mt;
                            lab_agff1_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_agff1_base.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_agff1_base);

                            lab_agff1_to_emp.Top = (int)top;
                            lab_agff1_to_emp.Left = gauche;
                            lab_agff1_to_emp.Height = hauteur;
                            lab_agff1_to_emp.Width = larg_mt;
                            lab_agff1_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            // Non-executives reuse the executive band A AGFF columns tc_agff_A_pp
                            // and tc_agff_A_po.
                            lab_agff1_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]).ToString("0.00");
                            to_emp_panel.Controls.Add(lab_agff1_to_emp);

                            lab_agff1_mt_emp.Top = (int)top;
                            lab_agff1_mt_emp.Left = gauche;
                            lab_agff1_mt_emp.Height = hauteur;
                            lab_agff1_mt_emp.Width = larg_mt;
                            lab_agff1_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_agff1_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_agff1_mt_emp);
                            charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                            if (code_contrat == "APN")
                            {
                                MALADIE_non_plaf_PP = 0;
                            }
                            else
                            {
                                // The employee AGFF band 1 rate is held in the reused
                                // MALADIE_non_plaf_PP, as for ARCCO band 1 above.
                                MALADIE_non_plaf_PP = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]);
                            }

                            lab_agff1_to_sal.Top = (int)top;
                            lab_agff1_to_sal.Left = gauche;
                            lab_agff1_to_sal.Height = hauteur;
                            lab_agff1_to_sal.Width = larg_mt;
                            lab_agff1_to_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_agff1_to_sal.Text = MALADIE_non_plaf_PP.ToString("0.00");
                            to_sal_panel.Controls.Add(lab_agff1_to_sal);

                            lab_agff1_mt_sal.Top = (int)top;
                            lab_agff1_mt_sal.Left = gauche;
                            lab_agff1_mt_sal.Height = hauteur;
                            lab_agff1_mt_sal.Width = larg_mt;
                            lab_agff1_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                            lab_agff1_mt_sal.Text = Math.Round(MALADIE_non_plaf_PP * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            mt_sal_panel.Controls.Add(lab_agff1_mt_sal);
                            chargesSAL = chargesSAL + Math.Round(MALADIE_non_plaf_PP * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            tot_crr_po = tot_crr_po + Math.Round(MALADIE_non_plaf_PP * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            top = top + hauteur;


                            // tranche 2
                            vie_plaf_base = base_B;
                            // Band 2 AGFF uses the non-executive columns tc_agff_non_cadre_2_pp
                            // and tc_agff_non_cadre_2_po.
                            if (vie_plaf_base != 0)
                            {
                                lab_agff2.Top = (int)top;
                                lab_agff2.Left = gauche;
                                lab_agff2.Height = hauteur;
                                lab_agff2.Width = larg;
                                lab_agff2.Text = "Cotisations AGFF / Tranche 2";
                                libelle_panel.Controls.Add(lab_agff2);

                                lab_agff2_base.Top = (int)top;
                                lab_agff2_base.Left = gauche;
                                lab_agff2_base.Height = hauteur;
                                lab_agff2_base.Width = larg_mt;
                                lab_agff2_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_agff2_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_agff2_base);

                                lab_agff2_to_emp.Top = (int)top;
                                lab_agff2_to_emp.Left = gauche;
                                lab_agff2_to_emp.Height = hauteur;
                                lab_agff2_to_emp.Width = larg_mt;
                                lab_agff2_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_agff2_to_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]).ToString("0.00");
                                to_emp_panel.Controls.Add(lab_agff2_to_emp);

                                lab_agff2_mt_emp.Top = (int)top;
                                lab_agff2_mt_emp.Left = gauche;
                                lab_agff2_mt_emp.Height = hauteur;
                                lab_agff2_mt_emp.Width = larg_mt;
                                lab_agff2_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_agff2_mt_emp.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_agff2_mt_emp);
                                charges = charges + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_pp = tot_crr_pp + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);

                                lab_agff2_to_sal.Top = (int)top;
                                lab_agff2_to_sal.Left = gauche;
                                lab_agff2_to_sal.Height = hauteur;
                                lab_agff2_to_sal.Width = larg_mt;
                                lab_agff2_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_agff2_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]).ToString("0.00");
                                to_sal_panel.Controls.Add(lab_agff2_to_sal);

                                lab_agff2_mt_sal.Top = (int)top;
                                lab_agff2_mt_sal.Left = gauche;
                                lab_agff2_mt_sal.Height = hauteur;
                                lab_agff2_mt_sal.Width = larg_mt;
                                lab_agff2_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_agff2_mt_sal.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_agff2_mt_sal);
                                chargesSAL = chargesSAL + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                tot_crr_po = tot_crr_po + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                top = top + hauteur;
                            }



                        } //fin noncadres


                    }   // if apprenti ou apprenti sous cont.pro




                // The mutual deduction goes in the non-deductible panel, placed after nb_indem
                // allowance rows below rds_label. It lowers the non-taxable allowances, so it
                // reduces the net paid, while mut_pp adds to employer charges.
                if (mut_pp > 0 || mut_po > 0)
                {
                    // The employer mutual amount joins mt_cot_pat_prev, so it also enters the
                    // provident tax, social flat rate, wage tax and CSG bases that read that
                    // field.
                    mt_cot_pat_prev = mt_cot_pat_prev + mut_pp;
                    // Each row in the non-deductible panel takes hauteur + 2 pixels.
                    lab_mut.Top = (int)(rds_label.Bottom + nb_indem * (hauteur + 2));
                    lab_mut.Left = gauche;
                    lab_mut.Height = hauteur;
                    // The width comes from larg_lib_indem, the label width of the non-deductible
                    // panel, not from larg.
                    lab_mut.Width = larg_lib_indem;
                    lab_mut.Text = "RETENUE MUTUELLE";
                    lib_nonded_panel.Controls.Add(lab_mut);

                    lab_mut_mt_emp.Top = (int)(rds_label.Bottom + nb_indem * (hauteur + 2));
                    lab_mut_mt_emp.Left = gauche;
                    lab_mut_mt_emp.Height = hauteur;
                    lab_mut_mt_emp.Width = larg_mt;
                    lab_mut_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_mut_mt_emp.Text = mut_pp.ToString("0.00");
                    mt_emp_non_ded_panel9.Controls.Add(lab_mut_mt_emp);
                    // charges gets the employer mutual share here, but tot_cgss_pp does not.
                    charges = charges + mut_pp;

                    lab_mut_mt_sal.Top = (int)(rds_label.Bottom + nb_indem * (hauteur + 2));
                    lab_mut_mt_sal.Left = gauche;
                    lab_mut_mt_sal.Height = hauteur;
                    lab_mut_mt_sal.Width = larg_mt;
                    lab_mut_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_mut_mt_sal.Text = mut_po.ToString("0.00");
                    mt_sal_non_ded_panel11.Controls.Add(lab_mut_mt_sal);
                    mt_indemnites_non_impo = mt_indemnites_non_impo - mut_po;
                    // nb_indem counts the rows in the non-deductible panel, so the next row placed
                    // there sits below this one.
                    nb_indem = nb_indem + 1;
                    // The panel is enlarged so the new mutual row is visible.
                    non_ded_panel.Height = non_ded_panel.Height + hauteur;
                }




                // Décision d’appliquer à des versements conventionnels la contribution de 24% telle que prévue à l’article L. 137-21 du code de la sécurité sociale aux seules prestations de prévoyance complémentaire.
                if (effectif_31_12 >= 9 && mt_cot_pat_prev > 0 && debut_periode < Convert.ToDateTime("01/01/2012"))
                {
                    // The provident tax row needs at least 9 employees, a positive mt_cot_pat_prev
                    // and a period starting before the cut-off in the literal.
                    lab_taxe_cont_pat_prev.Top = (int)top;
                    lab_taxe_cont_pat_prev.Left = gauche;
                    lab_taxe_cont_pat_prev.Height = hauteur;
                    lab_taxe_cont_pat_prev.Width = larg;
                    lab_taxe_cont_pat_prev.Text = "Taxe / Cont. Patronale de Prévoyance";
                    libelle_panel.Controls.Add(lab_taxe_cont_pat_prev);

                    // The base is the employer provident total gathered so far, including the
                    // employer mutual share added just above, so moving the mutual block after
                    // this one would change it.
                    vie_plaf_base = mt_cot_pat_prev;

                    lab_taxe_cont_pat_prev_base.Top = (int)top;
                    lab_taxe_cont_pat_prev_base.Left = gauche;
                    lab_taxe_cont_pat_prev_base.Height = hauteur;
                    lab_taxe_cont_pat_prev_base.Width = larg_mt;
                    lab_taxe_cont_pat_prev_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_taxe_cont_pat_prev_base.Text = vie_plaf_base.ToString("0.00");
                    base_panel.Controls.Add(lab_taxe_cont_pat_prev_base);

                    // The rate comes from tc_prevoyance_pp.
                    vie_plaf_to_emp = Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_pp"]);

                    lab_taxe_cont_pat_prev_to_emp.Top = (int)top;
                    lab_taxe_cont_pat_prev_to_emp.Left = gauche;
                    lab_taxe_cont_pat_prev_to_emp.Height = hauteur;
                    lab_taxe_cont_pat_prev_to_emp.Width = larg_mt;
                    lab_taxe_cont_pat_prev_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_taxe_cont_pat_prev_to_emp.Text = vie_plaf_to_emp.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_taxe_cont_pat_prev_to_emp);

                    // Example: a rate of 8 on a base of 100 gives 8.00.
                    vie_plaf_mt_emp = Math.Round(vie_plaf_base * vie_plaf_to_emp / 100, 2, MidpointRounding.AwayFromZero);

                    lab_taxe_cont_pat_prev_mt_emp.Top = (int)top;
                    lab_taxe_cont_pat_prev_mt_emp.Left = gauche;
                    lab_taxe_cont_pat_prev_mt_emp.Height = hauteur;
                    lab_taxe_cont_pat_prev_mt_emp.Width = larg_mt;
                    lab_taxe_cont_pat_prev_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_taxe_cont_pat_prev_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_taxe_cont_pat_prev_mt_emp);
                    // The provident tax goes to charges and tot_cgss_pp; it has no employee half.
                    charges = charges + vie_plaf_mt_emp;
                    tot_cgss_pp = tot_cgss_pp + vie_plaf_mt_emp;

                    top = top + hauteur;

                }




                // retraites supplémentaires
                decimal mt_emp_retr_sup;
                // mt_emp_retr_sup sums the employer supplementary pension amounts and later feeds
                // the social flat-rate bis line, the wage tax base and the CSG bases.
                mt_emp_retr_sup = 0;

                // An empty dt_retraite_sal builds no rows and leaves tab_cot_retr_sup untouched.
                if (dt_retraite_sal.Rows.Count > 0)
                {

                    foreach (DataRow rw in dt_retraite_sal.Rows)
                    {
                        // Each supplementary pension line must have its rc_id in
                        // dt_retraite_compl. Otherwise indexing [0] throws, and the catch ends the
                        // calculation.
                        DataRow Row = dt_retraite_compl.Select("rc_id=" + rw["rs_retr_id"].ToString())[0];
                        // Each plan gets a new cot_retr_sup that collects its rates and amounts
                        // per band before it is stored.
                        cot_retr_sup crs = new cot_retr_sup();

                        crs.retr_id = Convert.ToInt32(rw["rs_retr_id"]);

                        // Band A rows depend only on a non-zero rate, so they appear even when
                        // base_A is zero, while band B and C rows also need a non-zero base.
                        if (Convert.ToDecimal(Row["rc_pourc_A"]) != 0)
                        {
                            Label lab_libelle_retr_sup = new Label();
                            lab_libelle_retr_sup.Top = (int)top;
                            lab_libelle_retr_sup.Left = gauche;
                            lab_libelle_retr_sup.Height = hauteur;
                            lab_libelle_retr_sup.Width = larg;
                            // The row label is the plan's rc_libelle followed by " / TA".
                            lab_libelle_retr_sup.Text = Row["rc_libelle"].ToString() + " / TA";
                            libelle_panel.Controls.Add(lab_libelle_retr_sup);

                            vie_plaf_base = base_A;

                            Label lab_base_retr_sup = new Label();
                            lab_base_retr_sup.Top = (int)top;
                            lab_base_retr_sup.Left = gauche;
                            lab_base_retr_sup.Height = hauteur;
                            lab_base_retr_sup.Width = larg_mt;
                            lab_base_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                            lab_base_retr_sup.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_base_retr_sup);

                            crs.to_emp_A = Convert.ToDecimal(Row["rc_pourc_A"]);

                            Label lab_toemp_retr_sup = new Label();
                            lab_toemp_retr_sup.Top = (int)top;
                            lab_toemp_retr_sup.Left = gauche;
                            lab_toemp_retr_sup.Height = hauteur;
                            lab_toemp_retr_sup.Width = larg_mt;
                            lab_toemp_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                            lab_toemp_retr_sup.Text = Convert.ToDecimal(crs.to_emp_A).ToString("0.000");
                            to_emp_panel.Controls.Add(lab_toemp_retr_sup);

                            // Example: a rate of 1.5 on band A 3000 gives 45.00.
                            vie_plaf_mt_emp = Math.Round(crs.to_emp_A * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            crs.mt_emp_A = vie_plaf_mt_emp;

                            // Employer amounts of plans flagged "O" are added to mt_imposable,
                            // which later raises taxable pay.
                            if (Row["rc_imposable"].ToString().ToUpper() == "O")
                            {
                                mt_imposable = mt_imposable + vie_plaf_mt_emp;
                            }

                            Label lab_mtemp_retr_sup = new Label();
                            lab_mtemp_retr_sup.Top = (int)top;
                            lab_mtemp_retr_sup.Left = gauche;
                            lab_mtemp_retr_sup.Height = hauteur;
                            lab_mtemp_retr_sup.Width = larg_mt;
                            lab_mtemp_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                            lab_mtemp_retr_sup.Text = vie_plaf_mt_emp.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_mtemp_retr_sup);
                            // Employer amounts go into charges and mt_emp_retr_sup, but not into
                            // any of the tot_* sub-totals.
                            charges = charges + vie_plaf_mt_emp;
                            mt_emp_retr_sup = mt_emp_retr_sup + vie_plaf_mt_emp;

                            // The employee rate comes from rc_pourc_A_sal.
                            crs.to_sal_A = Convert.ToDecimal(Row["rc_pourc_A_sal"]);       // part salariale

                            // A zero or negative employee rate leaves the employee columns empty
                            // and adds nothing to the employee totals.
                            if (crs.to_sal_A > 0)    // il y a des retraites supp a quote part s
                            {
                                Label lab_tosal_retr_sup = new Label();
                                lab_tosal_retr_sup.Top = (int)top;
                                lab_tosal_retr_sup.Left = gauche;
                                lab_tosal_retr_sup.Height = hauteur;
                                lab_tosal_retr_sup.Width = larg_mt;
                                lab_tosal_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                                lab_tosal_retr_sup.Text = crs.to_sal_A.ToString("0.000");
                                to_sal_panel.Controls.Add(lab_tosal_retr_sup);

                                vie_plaf_mt_emp = Math.Round(crs.to_sal_A * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                crs.mt_sal_A = vie_plaf_mt_emp;

                                // The employee share is kept in charge_sal_retr_sup in addition to
                                // chargesSAL.
                                charge_sal_retr_sup = charge_sal_retr_sup + vie_plaf_mt_emp;

                                Label lab_mtsal_retr_sup = new Label();
                                lab_mtsal_retr_sup.Top = (int)top;
                                lab_mtsal_retr_sup.Left = gauche;
                                lab_mtsal_retr_sup.Height = hauteur;
                                lab_mtsal_retr_sup.Width = larg_mt;
                                lab_mtsal_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                                lab_mtsal_retr_sup.Text = vie_plaf_mt_emp.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_mtsal_retr_sup);
                                // The employee share also goes into chargesSAL, so it lowers
                                // taxable and net pay.
                                chargesSAL = chargesSAL + vie_plaf_mt_emp;

                            }
                            // top advances once per band, whether or not the employee half was
                            // shown.
                            top = top + hauteur;


                        }

                        // Band B needs both a non-zero rate and a non-zero base_B; a negative
                        // base_B still produces a row.
                        if (Convert.ToDecimal(Row["rc_pourc_B"]) != 0 && base_B != 0)
                        {
                            Label lab_libelle_retr_sup = new Label();
                            lab_libelle_retr_sup.Top = (int)top;
                            lab_libelle_retr_sup.Left = gauche;
                            lab_libelle_retr_sup.Height = hauteur;
                            lab_libelle_retr_sup.Width = larg;
                            lab_libelle_retr_sup.Text = Row["rc_libelle"].ToString() + " / TB";
                            libelle_panel.Controls.Add(lab_libelle_retr_sup);

                            vie_plaf_base = base_B;

                            Label lab_base_retr_sup = new Label();
                            lab_base_retr_sup.Top = (int)top;
                            lab_base_retr_sup.Left = gauche;
                            lab_base_retr_sup.Height = hauteur;
                            lab_base_retr_sup.Width = larg_mt;
                            lab_base_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                            lab_base_retr_sup.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_base_retr_sup);

                            crs.to_emp_B = Convert.ToDecimal(Row["rc_pourc_B"]);

                            Label lab_toemp_retr_sup = new Label();
                            lab_toemp_retr_sup.Top = (int)top;
                            lab_toemp_retr_sup.Left = gauche;
                            lab_toemp_retr_sup.Height = hauteur;
                            lab_toemp_retr_sup.Width = larg_mt;
                            lab_toemp_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                            lab_toemp_retr_sup.Text = crs.to_emp_B.ToString("0.000");
                            to_emp_panel.Controls.Add(lab_toemp_retr_sup);

                            // Example: a rate of 2 on band B 1000 gives 20.00.
                            vie_plaf_mt_emp = Math.Round(crs.to_emp_B * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            crs.mt_emp_B = vie_plaf_mt_emp;
                            mt_emp_retr_sup = mt_emp_retr_sup + vie_plaf_mt_emp;

                            if (Row["rc_imposable"].ToString().ToUpper() == "O")
                            {
                                mt_imposable = mt_imposable + vie_plaf_mt_emp;
                            }

                            Label lab_mtemp_retr_sup = new Label();
                            lab_mtemp_retr_sup.Top = (int)top;
                            lab_mtemp_retr_sup.Left = gauche;
                            lab_mtemp_retr_sup.Height = hauteur;
                            lab_mtemp_retr_sup.Width = larg_mt;
                            lab_mtemp_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                            lab_mtemp_retr_sup.Text = vie_plaf_mt_emp.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_mtemp_retr_sup);
                            charges = charges + vie_plaf_mt_emp;

                            crs.to_sal_B = Convert.ToDecimal(Row["rc_pourc_B_sal"]);       // part salariale

                            if (crs.to_sal_B > 0)    // il y a des retraites supp a quote part s
                            {
                                Label lab_tosal_retr_sup = new Label();
                                lab_tosal_retr_sup.Top = (int)top;
                                lab_tosal_retr_sup.Left = gauche;
                                lab_tosal_retr_sup.Height = hauteur;
                                lab_tosal_retr_sup.Width = larg_mt;
                                lab_tosal_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                                lab_tosal_retr_sup.Text = crs.to_sal_B.ToString("0.000");
                                to_sal_panel.Controls.Add(lab_tosal_retr_sup);

                                vie_plaf_mt_emp = Math.Round(crs.to_sal_B * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                crs.mt_sal_B = vie_plaf_mt_emp;
                                charge_sal_retr_sup = charge_sal_retr_sup + vie_plaf_mt_emp;

                                Label lab_mtsal_retr_sup = new Label();
                                lab_mtsal_retr_sup.Top = (int)top;
                                lab_mtsal_retr_sup.Left = gauche;
                                lab_mtsal_retr_sup.Height = hauteur;
                                lab_mtsal_retr_sup.Width = larg_mt;
                                lab_mtsal_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                                lab_mtsal_retr_sup.Text = vie_plaf_mt_emp.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_mtsal_retr_sup);
                                chargesSAL = chargesSAL + vie_plaf_mt_emp;

                            }
                            top = top + hauteur;

                        }

                        // Band C follows the same rules as band B, using rc_pourc_C and
                        // rc_pourc_C_sal.
                        if (Convert.ToDecimal(Row["rc_pourc_C"]) != 0 && base_C != 0)
                        {
                            Label lab_libelle_retr_sup = new Label();
                            lab_libelle_retr_sup.Top = (int)top;
                            lab_libelle_retr_sup.Left = gauche;
                            lab_libelle_retr_sup.Height = hauteur;
                            lab_libelle_retr_sup.Width = larg;
                            lab_libelle_retr_sup.Text = Row["rc_libelle"].ToString() + " / TC";
                            libelle_panel.Controls.Add(lab_libelle_retr_sup);

                            vie_plaf_base = base_C;

                            Label lab_base_retr_sup = new Label();
                            lab_base_retr_sup.Top = (int)top;
                            lab_base_retr_sup.Left = gauche;
                            lab_base_retr_sup.Height = hauteur;
                            lab_base_retr_sup.Width = larg_mt;
                            lab_base_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                            lab_base_retr_sup.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_base_retr_sup);

                            crs.to_emp_C = Convert.ToDecimal(Row["rc_pourc_C"]);

                            Label lab_toemp_retr_sup = new Label();
                            lab_toemp_retr_sup.Top = (int)top;
                            lab_toemp_retr_sup.Left = gauche;
                            lab_toemp_retr_sup.Height = hauteur;
                            lab_toemp_retr_sup.Width = larg_mt;
                            lab_toemp_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                            lab_toemp_retr_sup.Text = crs.to_emp_C.ToString("0.000");
                            to_emp_panel.Controls.Add(lab_toemp_retr_sup);

                            vie_plaf_mt_emp = Math.Round(crs.to_emp_C * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                            crs.mt_emp_C = vie_plaf_mt_emp;
                            mt_emp_retr_sup = mt_emp_retr_sup + vie_plaf_mt_emp;

                            if (Row["rc_imposable"].ToString().ToUpper() == "O")
                            {
                                mt_imposable = mt_imposable + vie_plaf_mt_emp;
                            }

                            Label lab_mtemp_retr_sup = new Label();
                            lab_mtemp_retr_sup.Top = (int)top;
                            lab_mtemp_retr_sup.Left = gauche;
                            lab_mtemp_retr_sup.Height = hauteur;
                            lab_mtemp_retr_sup.Width = larg_mt;
                            lab_mtemp_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                            lab_mtemp_retr_sup.Text = vie_plaf_mt_emp.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_mtemp_retr_sup);
                            charges = charges + vie_plaf_mt_emp;

                            crs.to_sal_C = Convert.ToDecimal(Row["rc_pourc_C_sal"]);       // part salariale

                            if (crs.to_sal_C > 0)    // il y a des retraites supp a quote part s
                            {
                                Label lab_tosal_retr_sup = new Label();
                                lab_tosal_retr_sup.Top = (int)top;
                                lab_tosal_retr_sup.Left = gauche;
                                lab_tosal_retr_sup.Height = hauteur;
                                lab_tosal_retr_sup.Width = larg_mt;
                                lab_tosal_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                                lab_tosal_retr_sup.Text = crs.to_sal_C.ToString("0.000");
                                to_sal_panel.Controls.Add(lab_tosal_retr_sup);

                                vie_plaf_mt_emp = Math.Round(crs.to_sal_C * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                                crs.mt_sal_C = vie_plaf_mt_emp;
                                charge_sal_retr_sup = charge_sal_retr_sup + vie_plaf_mt_emp;

                                Label lab_mtsal_retr_sup = new Label();
                                lab_mtsal_retr_sup.Top = (int)top;
                                lab_mtsal_retr_sup.Left = gauche;
                                lab_mtsal_retr_sup.Height = hauteur;
                                lab_mtsal_retr_sup.Width = larg_mt;
                                lab_mtsal_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                                lab_mtsal_retr_sup.Text = vie_plaf_mt_emp.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_mtsal_retr_sup);
                                chargesSAL = chargesSAL + vie_plaf_mt_emp;
                            }
                            top = top + hauteur;
                        }


                        // The flat amount is added whole from rc_forfait; no base or rate labels
                        // are placed for it.
                        if (Convert.ToDecimal(Row["rc_forfait"]) != 0)
                        {
                            Label lab_libelle_retr_sup = new Label();
                            lab_libelle_retr_sup.Top = (int)top;
                            lab_libelle_retr_sup.Left = gauche;
                            lab_libelle_retr_sup.Height = hauteur;
                            lab_libelle_retr_sup.Width = larg;
                            lab_libelle_retr_sup.Text = Row["rc_libelle"].ToString() + " Forfait";
                            libelle_panel.Controls.Add(lab_libelle_retr_sup);

                            // The employer flat amount goes to charges and mt_emp_retr_sup, and to
                            // mt_imposable when the plan is flagged "O".
                            vie_plaf_mt_emp = Convert.ToDecimal(Row["rc_forfait"]);
                            crs.mt_emp_forfait = vie_plaf_mt_emp;
                            mt_emp_retr_sup = mt_emp_retr_sup + vie_plaf_mt_emp;

                            Label lab_mtemp_retr_sup = new Label();
                            lab_mtemp_retr_sup.Top = (int)top;
                            lab_mtemp_retr_sup.Left = gauche;
                            lab_mtemp_retr_sup.Height = hauteur;
                            lab_mtemp_retr_sup.Width = larg_mt;
                            lab_mtemp_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                            lab_mtemp_retr_sup.Text = vie_plaf_mt_emp.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_mtemp_retr_sup);
                            charges = charges + vie_plaf_mt_emp;

                            if (Row["rc_imposable"].ToString().ToUpper() == "O")
                            {
                                mt_imposable = mt_imposable + vie_plaf_mt_emp;
                            }


                            // part salariale idem que ci-dessus

                            vie_plaf_mt_emp = Convert.ToDecimal(Row["rc_forfait_sal"]);
                            crs.mt_sal_forfait = vie_plaf_mt_emp;
                            // The employee flat amount is accumulated even when it is zero. It is
                            // shown only when positive.
                            charge_sal_retr_sup = charge_sal_retr_sup + vie_plaf_mt_emp;


                            // A zero employee flat amount leaves the employee column empty.
                            if (vie_plaf_mt_emp > 0)
                            {
                                Label lab_mtsal_retr_sup = new Label();
                                lab_mtsal_retr_sup.Top = (int)top;
                                lab_mtsal_retr_sup.Left = gauche;
                                lab_mtsal_retr_sup.Height = hauteur;
                                lab_mtsal_retr_sup.Width = larg_mt;
                                lab_mtsal_retr_sup.TextAlign = ContentAlignment.MiddleRight;
                                lab_mtsal_retr_sup.Text = vie_plaf_mt_emp.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_mtsal_retr_sup);
                                chargesSAL = chargesSAL + vie_plaf_mt_emp;
                            }


                            // top advances after the flat row, whether or not the employee half
                            // was shown.
                            top = top + hauteur;
                        }

                        // tab_cot_retr_sup is keyed by retr_id, so the same plan appearing twice
                        // makes Add throw.
                        tab_cot_retr_sup.Add(crs.retr_id, crs);
                    }


                }



                // FORFAIT SOCIAL  depuis 01 / 08 / 2012, uniquement sur assurance complémentaire
                lab_base_forf_socbis.Text = "0";
                // The "bis" labels are cleared on every run because they are only rebuilt on the
                // branch from 1 August 2012.
                lab_to_forf_socbis.Text = "0";
                lab_mt_forf_socbis.Text = "0";

                // The social flat-rate rows are built for every contract except APE.
                if (code_contrat != "APE")
                {
                    if (debut_periode < Convert.ToDateTime("01/08/2012"))
                    {
                        // Before 1 August 2012, one flat line covers the bonus, plus the employer
                        // provident amount from 9 employees.
                        if (mt_bonus_excep > 0 || (mt_cot_pat_prev > 0 && effectif_31_12 >= 9))
                        {
                            // Example: a bonus of 500 with an employer provident amount of 80
                            // gives 580 from 9 employees, and 500 below 9.
                            if (effectif_31_12 >= 9)
                            {
                                vie_plaf_base = mt_bonus_excep + mt_cot_pat_prev;
                            }
                            else
                            {
                                vie_plaf_base = mt_bonus_excep;
                            }

                            Label lab_base_forfait = new Label();
                            lab_base_forfait.Top = (int)top;
                            lab_base_forfait.Left = gauche;
                            lab_base_forfait.Height = hauteur;
                            lab_base_forfait.Width = larg;
                            lab_base_forfait.Text = "Forfait social";
                            libelle_panel.Controls.Add(lab_base_forfait);

                            lab_base_forf_soc.Top = (int)top;
                            lab_base_forf_soc.Left = gauche;
                            lab_base_forf_soc.Height = hauteur;
                            lab_base_forf_soc.Width = larg_mt;
                            lab_base_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_base_forf_soc.Text = vie_plaf_base.ToString();
                            base_panel.Controls.Add(lab_base_forf_soc);

                            // The rate comes from tc_forfait_social.
                            VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_forfait_social"]);
                            lab_to_forf_soc.Top = (int)top;
                            lab_to_forf_soc.Left = gauche;
                            lab_to_forf_soc.Height = hauteur;
                            lab_to_forf_soc.Width = larg_mt;
                            lab_to_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_to_forf_soc.Text = VIEID_deplaf_SAL.ToString("0.00");
                            to_emp_panel.Controls.Add(lab_to_forf_soc);

                            // Example: a rate of 10 on a base of 580 gives 58.00.
                            vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);
                            lab_mt_forf_soc.Top = (int)top;
                            lab_mt_forf_soc.Left = gauche;
                            lab_mt_forf_soc.Height = hauteur;
                            lab_mt_forf_soc.Width = larg_mt;
                            lab_mt_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_mt_forf_soc.Text = vie_plaf_mt_emp.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_mt_forf_soc);
                            // The social flat-rate amount goes to charges and tot_cgss_pp.
                            charges = charges + vie_plaf_mt_emp;
                            tot_cgss_pp = tot_cgss_pp + vie_plaf_mt_emp;

                            top = top + hauteur;


                        }
                    }
                    else // 01/08/2012
                    {
                        // After the cut-off, the main line covers only the employer provident
                        // amount, and only from 9 employees.
                        if (mt_cot_pat_prev > 0 && effectif_31_12 >= 9)
                        {
                            vie_plaf_base = mt_cot_pat_prev;


                            Label lab_base_forfait = new Label();
                            lab_base_forfait.Top = (int)top;
                            lab_base_forfait.Left = gauche;
                            lab_base_forfait.Height = hauteur;
                            lab_base_forfait.Width = larg;
                            lab_base_forfait.Text = "Forfait social";
                            libelle_panel.Controls.Add(lab_base_forfait);

                            lab_base_forf_soc.Top = (int)top;
                            lab_base_forf_soc.Left = gauche;
                            lab_base_forf_soc.Height = hauteur;
                            lab_base_forf_soc.Width = larg_mt;
                            lab_base_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_base_forf_soc.Text = vie_plaf_base.ToString();
                            base_panel.Controls.Add(lab_base_forf_soc);

                            VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_forfait_social"]);
                            lab_to_forf_soc.Top = (int)top;
                            lab_to_forf_soc.Left = gauche;
                            lab_to_forf_soc.Height = hauteur;
                            lab_to_forf_soc.Width = larg_mt;
                            lab_to_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_to_forf_soc.Text = VIEID_deplaf_SAL.ToString("0.00");
                            to_emp_panel.Controls.Add(lab_to_forf_soc);

                            vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);
                            lab_mt_forf_soc.Top = (int)top;
                            lab_mt_forf_soc.Left = gauche;
                            lab_mt_forf_soc.Height = hauteur;
                            lab_mt_forf_soc.Width = larg_mt;
                            lab_mt_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_mt_forf_soc.Text = vie_plaf_mt_emp.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_mt_forf_soc);
                            charges = charges + vie_plaf_mt_emp;
                            tot_cgss_pp = tot_cgss_pp + vie_plaf_mt_emp;

                            top = top + hauteur;
                        }


                        // From 1 August 2012, the bonus and supplementary pension employer amounts
                        // go in a separate "bis" line.
                        if (mt_bonus_excep > 0 || mt_emp_retr_sup > 0)
                        {
                            // Example: a bonus of 300 with employer supplementary pension amounts
                            // of 150 gives a base of 450, charged at tc_forfait_social_bis.
                            vie_plaf_base = mt_bonus_excep + mt_emp_retr_sup;


                            Label lab_base_forfait = new Label();
                            lab_base_forfait.Top = (int)top;
                            lab_base_forfait.Left = gauche;
                            lab_base_forfait.Height = hauteur;
                            lab_base_forfait.Width = larg;
                            lab_base_forfait.Text = "Forfait social bis";
                            libelle_panel.Controls.Add(lab_base_forfait);

                            lab_base_forf_socbis.Top = (int)top;
                            lab_base_forf_socbis.Left = gauche;
                            lab_base_forf_socbis.Height = hauteur;
                            lab_base_forf_socbis.Width = larg_mt;
                            lab_base_forf_socbis.TextAlign = ContentAlignment.MiddleRight;
                            lab_base_forf_socbis.Text = vie_plaf_base.ToString();
                            base_panel.Controls.Add(lab_base_forf_socbis);

                            // This message only warns. The conversion on the next line still runs
                            // and fails on an empty value.
                            if (dt_cot.Rows[0]["tc_forfait_social_bis"].ToString().Trim() == "")
                            {
                                MessageBox.Show("Il manque le taux du forfait social 20%");
                            }

                            VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_forfait_social_bis"]);
                            lab_to_forf_socbis.Top = (int)top;
                            lab_to_forf_socbis.Left = gauche;
                            lab_to_forf_socbis.Height = hauteur;
                            lab_to_forf_socbis.Width = larg_mt;
                            lab_to_forf_socbis.TextAlign = ContentAlignment.MiddleRight;
                            lab_to_forf_socbis.Text = VIEID_deplaf_SAL.ToString("0.00");
                            to_emp_panel.Controls.Add(lab_to_forf_socbis);

                            vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);
                            lab_mt_forf_socbis.Top = (int)top;
                            lab_mt_forf_socbis.Left = gauche;
                            lab_mt_forf_socbis.Height = hauteur;
                            lab_mt_forf_socbis.Width = larg_mt;
                            lab_mt_forf_socbis.TextAlign = ContentAlignment.MiddleRight;
                            lab_mt_forf_socbis.Text = vie_plaf_mt_emp.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_mt_forf_socbis);
                            // The bis amount goes to charges and tot_cgss_pp.
                            charges = charges + vie_plaf_mt_emp;
                            tot_cgss_pp = tot_cgss_pp + vie_plaf_mt_emp;

                            top = top + hauteur;
                        }
                    }

                }




                // apprentissage formation
                if (code_contrat != "APE" && code_contrat.ToString().ToUpper() != "APN")
                {
                    // Apprenticeship tax and contribution exclude CUI. The APN test inside can
                    // never be true here, because the outer condition already excludes APN.
                    if (code_contrat.ToString().ToUpper() != "CUI" && code_contrat.ToString().ToUpper() != "APE")
                    {
                        // The apprenticeship tax row has only an employer half.
                        lab_taxe_apprentissage.Top = (int)top;
                        lab_taxe_apprentissage.Left = gauche;
                        lab_taxe_apprentissage.Height = hauteur;
                        lab_taxe_apprentissage.Width = larg;
                        lab_taxe_apprentissage.Text = "Taxe d'Apprentissage";
                        libelle_panel.Controls.Add(lab_taxe_apprentissage);

                        // The base is the whole gross.
                        vie_plaf_base = salaire_brut;
                        if (code_contrat == "APN")
                        {
                            vie_plaf_base = calc_base_apprenti();      // pour APN
                        }

                        lab_taxe_apprentissage_base.Top = (int)top;
                        lab_taxe_apprentissage_base.Left = gauche;
                        lab_taxe_apprentissage_base.Height = hauteur;
                        lab_taxe_apprentissage_base.Width = larg_mt;
                        lab_taxe_apprentissage_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_taxe_apprentissage_base.Text = vie_plaf_base.ToString("0.00");
                        base_panel.Controls.Add(lab_taxe_apprentissage_base);

                        // The rate comes from tc_taxe_apprentissage.
                        VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_apprentissage"]);
                        lab_taxe_apprentissage_to_emp.Top = (int)top;
                        lab_taxe_apprentissage_to_emp.Left = gauche;
                        lab_taxe_apprentissage_to_emp.Height = hauteur;
                        lab_taxe_apprentissage_to_emp.Width = larg_mt;
                        lab_taxe_apprentissage_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_taxe_apprentissage_to_emp.Text = VIEID_deplaf_SAL.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_taxe_apprentissage_to_emp);

                        vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);

                        lab_taxe_apprentissage_mt_emp.Top = (int)top;
                        lab_taxe_apprentissage_mt_emp.Left = gauche;
                        lab_taxe_apprentissage_mt_emp.Height = hauteur;
                        lab_taxe_apprentissage_mt_emp.Width = larg_mt;
                        lab_taxe_apprentissage_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_taxe_apprentissage_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_taxe_apprentissage_mt_emp);
                        // Only charges receives this amount; no tot_* sub-total does.
                        charges = charges + vie_plaf_mt_emp;
                        top = top + hauteur;



                        // The apprenticeship contribution row has only an employer half.
                        lab_contrib_apprent.Top = (int)top;
                        lab_contrib_apprent.Left = gauche;
                        lab_contrib_apprent.Height = hauteur;
                        lab_contrib_apprent.Width = larg;
                        lab_contrib_apprent.Text = "Contrib. au Dvlpt. de l'Apprentissage";
                        libelle_panel.Controls.Add(lab_contrib_apprent);

                        // This base is always the whole gross, with no apprentice switch.
                        vie_plaf_base = salaire_brut;

                        lab_contrib_apprent_base.Top = (int)top;
                        lab_contrib_apprent_base.Left = gauche;
                        lab_contrib_apprent_base.Height = hauteur;
                        lab_contrib_apprent_base.Width = larg_mt;
                        lab_contrib_apprent_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_contrib_apprent_base.Text = vie_plaf_base.ToString("0.00");
                        base_panel.Controls.Add(lab_contrib_apprent_base);

                        // The rate comes from tc_contribution_dvlpt_apprent.
                        VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_contribution_dvlpt_apprent"]);
                        lab_contrib_apprent_to_emp.Top = (int)top;
                        lab_contrib_apprent_to_emp.Left = gauche;
                        lab_contrib_apprent_to_emp.Height = hauteur;
                        lab_contrib_apprent_to_emp.Width = larg_mt;
                        lab_contrib_apprent_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_contrib_apprent_to_emp.Text = VIEID_deplaf_SAL.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_contrib_apprent_to_emp);

                        vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);
                        lab_contrib_apprent_mt_emp.Top = (int)top;
                        lab_contrib_apprent_mt_emp.Left = gauche;
                        lab_contrib_apprent_mt_emp.Height = hauteur;
                        lab_contrib_apprent_mt_emp.Width = larg_mt;
                        lab_contrib_apprent_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_contrib_apprent_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_contrib_apprent_mt_emp);
                        // The apprenticeship contribution goes to charges only.
                        charges = charges + vie_plaf_mt_emp;
                        top = top + hauteur;
                    }




                    // The training row is built for every contract other than APE and APN, CUI
                    // included, because it sits outside the CUI test.
                    lab_formation.Top = (int)top;
                    lab_formation.Left = gauche;
                    lab_formation.Height = hauteur;
                    lab_formation.Width = larg;
                    lab_formation.Text = "Participation Formation";
                    libelle_panel.Controls.Add(lab_formation);

                    vie_plaf_base = salaire_brut;
                    if (code_contrat == "APN")
                    {
                        vie_plaf_base = calc_base_apprenti();      // pour APN
                    }

                    lab_formation_base.Top = (int)top;
                    lab_formation_base.Left = gauche;
                    lab_formation_base.Height = hauteur;
                    lab_formation_base.Width = larg_mt;
                    lab_formation_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_formation_base.Text = vie_plaf_base.ToString("0.00");
                    base_panel.Controls.Add(lab_formation_base);

                    // Training rate tiers: above 20 employees, from 10 to 20, and under 10.
                    if (effectif_31_12 > 20)
                    {
                        // With effectif_31_12 exactly 20 the 10 column applies; 21 uses the 20
                        // column.
                        VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_20"]);

                    }
                    else if (effectif_31_12 >= 10)
                    {
                        VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_10"]);
                    }
                    else
                    {
                        VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_0"]);

                    }


                    lab_formation_to_emp.Top = (int)top;
                    lab_formation_to_emp.Left = gauche;
                    lab_formation_to_emp.Height = hauteur;
                    lab_formation_to_emp.Width = larg_mt;
                    lab_formation_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_formation_to_emp.Text = VIEID_deplaf_SAL.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_formation_to_emp);

                    // Example: a rate of 1 on a gross of 2000 gives 20.00.
                    vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);

                    lab_formation_mt_emp.Top = (int)top;
                    lab_formation_mt_emp.Left = gauche;
                    lab_formation_mt_emp.Height = hauteur;
                    lab_formation_mt_emp.Width = larg_mt;
                    lab_formation_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_formation_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_formation_mt_emp);
                    charges = charges + vie_plaf_mt_emp;
                    top = top + hauteur;

                    // CDD and CDR get an extra training row on the whole gross; CDO does not.
                    if (code_contrat.ToString().ToUpper() == "CDD" || code_contrat.ToString().ToUpper() == "CDR")
                    {
                        lab_formation_cdd.Top = (int)top;
                        lab_formation_cdd.Left = gauche;
                        lab_formation_cdd.Height = hauteur;
                        lab_formation_cdd.Width = larg;
                        lab_formation_cdd.Text = "Participation Formation  CDD";
                        libelle_panel.Controls.Add(lab_formation_cdd);

                        vie_plaf_base = salaire_brut;

                        lab_formation_cdd_base.Top = (int)top;
                        lab_formation_cdd_base.Left = gauche;
                        lab_formation_cdd_base.Height = hauteur;
                        lab_formation_cdd_base.Width = larg_mt;
                        lab_formation_cdd_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_formation_cdd_base.Text = vie_plaf_base.ToString("0.00");
                        base_panel.Controls.Add(lab_formation_cdd_base);

                        VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_cdd"]);


                        lab_formation_cdd_to_emp.Top = (int)top;
                        lab_formation_cdd_to_emp.Left = gauche;
                        lab_formation_cdd_to_emp.Height = hauteur;
                        lab_formation_cdd_to_emp.Width = larg_mt;
                        lab_formation_cdd_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_formation_cdd_to_emp.Text = VIEID_deplaf_SAL.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_formation_cdd_to_emp);

                        vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);

                        lab_formation_cdd_mt_emp.Top = (int)top;
                        lab_formation_cdd_mt_emp.Left = gauche;
                        lab_formation_cdd_mt_emp.Height = hauteur;
                        lab_formation_cdd_mt_emp.Width = larg_mt;
                        lab_formation_cdd_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_formation_cdd_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_formation_cdd_mt_emp);
                        charges = charges + vie_plaf_mt_emp;
                        top = top + hauteur;

                    }


                    if (code_contrat.ToString().ToUpper() != "CUI" && code_contrat.ToString().ToUpper() != "APE")
                    {
                        // The construction row applies from 20 employees at year end and uses
                        // tc_participation_construction_20.
                        if (effectif_31_12 >= 20)
                        {

                        lab_construction.Top = (int)top;
                        lab_construction.Left = gauche;
                        lab_construction.Height = hauteur;
                        lab_construction.Width = larg;
                        lab_construction.Text = "Participation Construction";
                        libelle_panel.Controls.Add(lab_construction);

                        vie_plaf_base = salaire_brut;
                        if (code_contrat == "APN")
                        {
                            vie_plaf_base = calc_base_apprenti();      // pour APN
                        }

                        lab_construction_base.Top = (int)top;
                        lab_construction_base.Left = gauche;
                        lab_construction_base.Height = hauteur;
                        lab_construction_base.Width = larg_mt;
                        lab_construction_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_construction_base.Text = vie_plaf_base.ToString("0.00");
                        base_panel.Controls.Add(lab_construction_base);

                        VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_construction_20"]);

                        lab_construction_to_emp.Top = (int)top;
                        lab_construction_to_emp.Left = gauche;
                        lab_construction_to_emp.Height = hauteur;
                        lab_construction_to_emp.Width = larg_mt;
                        lab_construction_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_construction_to_emp.Text = VIEID_deplaf_SAL.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_construction_to_emp);

                        vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);

                        lab_construction_mt_emp.Top = (int)top;
                        lab_construction_mt_emp.Left = gauche;
                        lab_construction_mt_emp.Height = hauteur;
                        lab_construction_mt_emp.Width = larg_mt;
                        lab_construction_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_construction_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_construction_mt_emp);
                        // The construction amount goes to charges only.
                        charges = charges + vie_plaf_mt_emp;
                        top = top + hauteur;
                        }

                    }






                    // Wage tax applies when the company type is "station" or when the VAT prorata
                    // option is "O".
                    if ("station" == Class_societe._type_societe || Class_parametres._option_prorata_tva == "O")
                    {




                        if (code_contrat.ToString().ToUpper() != "CUI" && code_contrat.ToString().ToUpper() != "APE")
                        {
                            // TAXE SUR SALAIRE
                            int taxe_salaire = Class_var.Calcul_prorata(fin_periode, null);

                            // From 2013, the wage tax base adds supplementary pension, provident,
                            // employer mutual and the bonus to the gross.
                            vie_plaf_base = salaire_brut;
                            if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                            {// nouveau calcul
                                vie_plaf_base = salaire_brut + mt_emp_retr_sup + mt_cot_pat_prev + mt_mutuelle_pat + mt_bonus_csg;
                            }

                            if (code_contrat == "APN")
                            {
                                vie_plaf_base = calc_base_apprenti();  // pour APN
                            }
                            // base_taxe_sal keeps the full base before the prorata, which for APN
                            // is the apprentice base.
                            base_taxe_sal = vie_plaf_base;

                            // Calcul_prorata returns a percentage. The wage tax is charged on the
                            // remaining 100 - value share, and only when that value is at most 89.
                            // Example: a value of 40 on 2000 gives a base of 1200.
                            if (taxe_salaire <= 89)
                            {
                                vie_plaf_base = Math.Round(vie_plaf_base * (100 - taxe_salaire) / 100, 2, MidpointRounding.AwayFromZero); // prorata
                                if (code_contrat == "APN")
                                {
                                    // For APN the prorata base is recomputed from
                                    // calc_base_apprenti.
                                    vie_plaf_base = Math.Round(calc_base_apprenti() * (100 - taxe_salaire) / 100, 2, MidpointRounding.AwayFromZero);  // pour APN
                                }

                                lab_taxe_salaire.Top = (int)top;
                                lab_taxe_salaire.Left = gauche;
                                lab_taxe_salaire.Height = hauteur;
                                lab_taxe_salaire.Width = larg;
                                lab_taxe_salaire.Text = "Taxe sur les Salaires";
                                libelle_panel.Controls.Add(lab_taxe_salaire);

                                lab_taxe_salaire_base.Top = (int)top;
                                lab_taxe_salaire_base.Left = gauche;
                                lab_taxe_salaire_base.Height = hauteur;
                                lab_taxe_salaire_base.Width = larg_mt;
                                lab_taxe_salaire_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_taxe_salaire_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_taxe_salaire_base);

                                // The rate comes from tc_taxe_salaire.
                                VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_salaire"]);

                                lab_taxe_salaire_to_emp.Top = (int)top;
                                lab_taxe_salaire_to_emp.Left = gauche;
                                lab_taxe_salaire_to_emp.Height = hauteur;
                                lab_taxe_salaire_to_emp.Width = larg_mt;
                                lab_taxe_salaire_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_taxe_salaire_to_emp.Text = VIEID_deplaf_SAL.ToString("0.00");
                                to_emp_panel.Controls.Add(lab_taxe_salaire_to_emp);

                                // Example: a base of 1200 at a rate of 4.25 gives 51.00.
                                vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);

                                lab_taxe_salaire_mt_emp.Top = (int)top;
                                lab_taxe_salaire_mt_emp.Left = gauche;
                                lab_taxe_salaire_mt_emp.Height = hauteur;
                                lab_taxe_salaire_mt_emp.Width = larg_mt;
                                lab_taxe_salaire_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_taxe_salaire_mt_emp.Text = vie_plaf_mt_emp.ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_taxe_salaire_mt_emp);
                                // The wage tax goes to charges only.
                                charges = charges + vie_plaf_mt_emp;
                                top = top + hauteur;
                            }


                        }
                    }
                }




                // The deductible CSG row is built for every contract other than APE and APN.
                if (code_contrat != "APE" && code_contrat != "APN")
                {
                    if (debut_periode >= Convert.ToDateTime("01/01/2012"))
                    {
                        if (debut_periode >= Convert.ToDateTime("01/09/2012"))
                        {
                            // Deductible CSG from September 2012: the gross minus employer mutual,
                            // times tc_taux_base_csg percent, plus the employer extras added
                            // whole.
                            vie_plaf_base = mt_emp_retr_sup + mt_cot_pat_prev + mt_mutuelle_pat + mt_bonus_csg + Math.Round((salaire_brut - mt_mutuelle_pat) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // In this branch, exempt overtime is taken off the gross before the
                            // percentage, and the employer provident amount and bonus are added
                            // whole.
                            vie_plaf_base = mt_cot_pat_prev + mt_bonus_csg + Math.Round((salaire_brut - mt_h_sup_exo) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / 100, 2, MidpointRounding.AwayFromZero);               // sans les HS exo
                        }
                    }
                    else
                    {
                        // Before the first cut-off the percentage applies to the whole sum, extras
                        // included. Example: 2000 + 100 at 97 gives 2037.00.
                        vie_plaf_base = Math.Round((mt_cot_pat_prev + mt_bonus_csg + salaire_brut - mt_h_sup_exo) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / 100, 2, MidpointRounding.AwayFromZero);
                    }
                    lab_csg_ded.Left = gauche;
                    lab_csg_ded.Height = hauteur;
                    lab_csg_ded.Width = larg;
                    lab_csg_ded.Text = "Retenue CSG déductible";
                    libelle_panel.Controls.Add(lab_csg_ded);








                    // Top is set after the label is added to the panel. It still takes effect
                    // because it is set before the form repaints.
                    lab_csg_ded.Top = (int)top;



                    lab_csg_ded_base.Top = (int)top;
                    lab_csg_ded_base.Left = gauche;
                    lab_csg_ded_base.Height = hauteur;
                    lab_csg_ded_base.Width = larg_mt;
                    lab_csg_ded_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_csg_ded_base.Text = vie_plaf_base.ToString("0.00");
                    base_panel.Controls.Add(lab_csg_ded_base);



                    lab_csg_ded_to_sal.Top = (int)top;
                    lab_csg_ded_to_sal.Left = gauche;
                    lab_csg_ded_to_sal.Height = hauteur;
                    lab_csg_ded_to_sal.Width = larg_mt;
                    lab_csg_ded_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    // Only the employee columns are filled; this row has no employer half.
                    lab_csg_ded_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_ded_impo_po"]).ToString("0.00");
                    to_sal_panel.Controls.Add(lab_csg_ded_to_sal);



                    lab_csg_ded_mt_sal.Top = (int)top;
                    lab_csg_ded_mt_sal.Left = gauche;
                    lab_csg_ded_mt_sal.Height = hauteur;
                    lab_csg_ded_mt_sal.Width = larg_mt;
                    lab_csg_ded_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_csg_ded_mt_sal.Text = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_ded_impo_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_csg_ded_mt_sal);
                    // Deductible CSG goes into chargesSAL, so it lowers taxable pay, unlike the
                    // non-deductible CSG below.
                    chargesSAL = chargesSAL + Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_ded_impo_po"]) * vie_plaf_base / 100, 2, MidpointRounding.AwayFromZero);
                    top = top + hauteur;

                }


                // The overseas reduction is computed for every contract other than APE and APN.
                if (code_contrat != "APE" && code_contrat != "APN")
                {
                    if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                    {
                        // calcul LODEOM
                        coeff_lodeom_max = Convert.ToDecimal(0.282);
                        // For earlier periods neither block runs, and the limit fields are not
                        // assigned in this method.
                        limite_exo_lodeom = Convert.ToDecimal(1.4);
                        limite_exo_renfort_lodeom = Convert.ToDecimal(1.6);

                        limite_lodeom = Convert.ToDecimal(2.2);
                        limite_renfort_lodeom = Convert.ToDecimal(2.5);
                        limite_max_lodeom = Convert.ToDecimal(3.8);
                        limite_max_renfort_lodeom = Convert.ToDecimal(4.5);
                    }

                    // This block runs after the earlier one, so for recent periods its values
                    // replace the earlier set.
                    if (debut_periode >= Convert.ToDateTime("01/01/2014"))
                    {
                        // calcul LODEOM       316L 2012 plus correspondre à la colonne Q 2014 dans update_ref_selon_excel
                        coeff_lodeom_max = Convert.ToDecimal(0.2825);
                        limite_exo_lodeom = Convert.ToDecimal(1.4);
                        limite_exo_renfort_lodeom = Convert.ToDecimal(1.6);
                        limite_lodeom = Convert.ToDecimal(1.8);
                        limite_renfort_lodeom = Convert.ToDecimal(2.0);
                        limite_max_lodeom = Convert.ToDecimal(2.8);
                        limite_max_renfort_lodeom = Convert.ToDecimal(3.0);   // CTR
                    }

                    // The overseas reduction ceiling is a multiple of hourly minimum wage × (hours
                    // + paid leave hours). It is capped at the gross.
                    if (lodeom == true && salaire_brut > 0)
                    {
                        if (Class_infos_paye._renfort_lodeom.ToUpper() == "O")
                        {
                            // Example: a multiple of 1.4 with an hourly rate of 10 and 151.67
                            // hours gives 2123.38.
                            limite_lodeom_emp = Math.Round(limite_exo_renfort_lodeom * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * (tot_heures_trav + nbh_iccp), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            limite_lodeom_emp = Math.Round(limite_exo_lodeom * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * (tot_heures_trav + nbh_iccp), 2, MidpointRounding.AwayFromZero);
                        }

                        if (salaire_brut < limite_lodeom_emp)
                        {
                            // The ceiling is capped at the gross.
                            limite_lodeom_emp = salaire_brut;
                        }

                        // At or above the maximum multiple there is no reduction. Between the
                        // middle and maximum multiples the coefficient decreases with the gross,
                        // and each year from 2013 has its own constant.
                        if (Class_infos_paye._renfort_lodeom.ToUpper() == "O")
                        {
                            // These thresholds use tot_heures_trav alone, while the ceiling above
                            // adds nbh_iccp.
                            if (salaire_brut >= limite_max_renfort_lodeom * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * tot_heures_trav)
                            {
                                coeff_lodeom = 0;
                                // Both the coefficient and the base are zeroed, so no reduction
                                // row appears.
                                limite_lodeom_emp = 0;
                            }
                            else
                            {
                                if (salaire_brut >= limite_renfort_lodeom * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * tot_heures_trav)
                                {
                                    // In the middle zone the coefficient comes from the gross,
                                    // rounded to three places, and later period checks replace it
                                    // with their own constant.
                                    coeff_lodeom = Math.Round(Convert.ToDecimal(0.1405) * (Convert.ToDecimal(4.5) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * Convert.ToDecimal(1.6) * (tot_heures_trav + nbh_iccp) / salaire_brut - Convert.ToDecimal(1.6)), 3, MidpointRounding.AwayFromZero);   //316J

                                    if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                                    {
                                        coeff_lodeom = Math.Round(Convert.ToDecimal(0.141) * (Convert.ToDecimal(4.5) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * Convert.ToDecimal(1.6) * (tot_heures_trav + nbh_iccp) / salaire_brut - Convert.ToDecimal(1.6)), 3, MidpointRounding.AwayFromZero);   //316L
                                    }

                                    if (debut_periode >= Convert.ToDateTime("01/01/2014"))
                                    {
                                        coeff_lodeom = Math.Round(Convert.ToDecimal(0.14125) * (Convert.ToDecimal(4.5) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * Convert.ToDecimal(1.6) * (tot_heures_trav + nbh_iccp) / salaire_brut - Convert.ToDecimal(1.6)), 3, MidpointRounding.AwayFromZero);   //316P
                                    }

                                    limite_lodeom_emp = salaire_brut;
                                }
                                else
                                {
                                    // Below the middle threshold the coefficient is to_red_lodeom,
                                    // used before the cap below.
                                    coeff_lodeom = to_red_lodeom;
                                }
                            }
                        }
                        else
                        {
                            // Without the reinforced option the same structure applies with the
                            // other multiples.
                            if (salaire_brut >= limite_max_lodeom * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * tot_heures_trav)
                            {
                                coeff_lodeom = 0;
                                limite_lodeom_emp = 0;
                            }
                            else
                            {
                                if (salaire_brut >= limite_lodeom * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * tot_heures_trav)
                                {
                                    coeff_lodeom = Math.Round(Convert.ToDecimal(0.175625) * (Convert.ToDecimal(3.8) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * Convert.ToDecimal(1.4) * (tot_heures_trav + nbh_iccp) / salaire_brut - Convert.ToDecimal(1.4)), 3, MidpointRounding.AwayFromZero);     //316J
                                    if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                                    {
                                        coeff_lodeom = Math.Round(Convert.ToDecimal(0.17625) * (Convert.ToDecimal(3.8) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * Convert.ToDecimal(1.4) * (tot_heures_trav + nbh_iccp) / salaire_brut - Convert.ToDecimal(1.4)), 3, MidpointRounding.AwayFromZero);     //316L
                                    }
                                    if (debut_periode >= Convert.ToDateTime("01/01/2014"))
                                    {
                                        coeff_lodeom = Math.Round(Convert.ToDecimal(0.1765625) * (Convert.ToDecimal(3.8) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]) * Convert.ToDecimal(1.4) * (tot_heures_trav + nbh_iccp) / salaire_brut - Convert.ToDecimal(1.4)), 3, MidpointRounding.AwayFromZero);     //316P
                                    }
                                    limite_lodeom_emp = salaire_brut;
                                }
                                else
                                {

                                    coeff_lodeom = to_red_lodeom;
                                }

                            }
                        }

                        // Every branch ends capped at coeff_lodeom_max, and the reduction is base
                        // × coefficient (a fraction, not a percent).
                        if (coeff_lodeom > coeff_lodeom_max)
                        {
                            coeff_lodeom = coeff_lodeom_max;
                        }


                        if (coeff_lodeom > 0)
                        {
                            vie_plaf_base = limite_lodeom_emp;
                            // Example: a base of 2123.38 at a coefficient of 0.25 gives 530.85.
                            reduc_lodeom = Math.Round(vie_plaf_base * coeff_lodeom, 2, MidpointRounding.AwayFromZero);

                            lab_fillon.Top = (int)top;
                            lab_fillon.Left = gauche;
                            lab_fillon.Height = hauteur;
                            lab_fillon.Width = larg;
                            lab_fillon.Text = "Réduction LODEOM";
                            libelle_panel.Controls.Add(lab_fillon);

                            lab_fillon_base.Top = (int)top;
                            lab_fillon_base.Left = gauche;
                            lab_fillon_base.Height = hauteur;
                            lab_fillon_base.Width = larg_mt;
                            lab_fillon_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_fillon_base.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_fillon_base);

                            lab_fillon_to_emp.Top = (int)top;
                            lab_fillon_to_emp.Left = gauche;
                            lab_fillon_to_emp.Height = hauteur;
                            lab_fillon_to_emp.Width = larg_mt;
                            lab_fillon_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            // The coefficient is shown as a percentage with three decimals.
                            lab_fillon_to_emp.Text = (coeff_lodeom * 100).ToString("0.000");
                            to_emp_panel.Controls.Add(lab_fillon_to_emp);

                            lab_fillon_mt_emp.Top = (int)top;
                            lab_fillon_mt_emp.Left = gauche;
                            lab_fillon_mt_emp.Height = hauteur;
                            lab_fillon_mt_emp.Width = larg_mt;
                            lab_fillon_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_fillon_mt_emp.Text = (reduc_lodeom).ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_fillon_mt_emp);
                            // The reduction is taken off tot_cgss_pp and charges. It uses the
                            // lab_fillon labels, which the Fillon row below also uses.
                            tot_cgss_pp = tot_cgss_pp - reduc_lodeom;
                            charges = charges - reduc_lodeom;
                            top = top + hauteur;
                        }
                    }



                    // The Fillon reduction before December 2011 uses an inline formula that
                    // divides by (salaire_brut - mt_h_sup_exo). Later periods use
                    // calcul_regul_fillon.
                    if (fillon == true && salaire_brut > 0)
                    {
                        if (debut_periode < Convert.ToDateTime("01/12/2011"))
                        {
                            decimal coeffi_fillon;
                            coeffi_fillon = 0;
                            decimal temps_part = 1;
                            if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                            {
                                // For PRO contracts temps_part is the stored salaire_base divided
                                // by 100, read from dt's cont_code test. Example: 80 gives 0.8.
                                temps_part = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / 100;
                            }

                            if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                            {

                                if (effectif_31_12 < 20)
                                {
                                    coeffi_fillon = Convert.ToDecimal(0.47) * ((Convert.ToDecimal(1.6) * (temps_part * (heures_base_mensuel + nbh_iccp) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"])) / (salaire_brut - mt_h_sup_exo)) - 1);
                                }
                                else
                                {
                                    coeffi_fillon = 0.4333333333333333333333333333M * ((Convert.ToDecimal(1.6) * (temps_part * (heures_base_mensuel + nbh_iccp) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"])) / (salaire_brut - mt_h_sup_exo)) - 1); //280L
                                }


                                // The coefficient is capped at 0.282 in the 2013+ branch and at
                                // 0.281 otherwise.
                                if (coeffi_fillon > Convert.ToDecimal(0.282))
                                {
                                    coeffi_fillon = Convert.ToDecimal(0.282);
                                }
                            }
                            else
                            {
                                // Example with 20+ employees: temps_part 1, 151.67 hours, rate 10,
                                // gross 2000: 1.6 × 1516.7 / 2000 - 1 = 0.21336; × 0.4333… ≈
                                // 0.0925.
                                if (effectif_31_12 < 20)
                                {
                                    coeffi_fillon = 0.4683333333333333333333333333M * ((Convert.ToDecimal(1.6) * (temps_part * (heures_base_mensuel + nbh_iccp) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"])) / (salaire_brut - mt_h_sup_exo)) - 1);
                                }
                                else
                                {
                                    coeffi_fillon = 0.4333333333333333333333333333M * ((Convert.ToDecimal(1.6) * (temps_part * (heures_base_mensuel + nbh_iccp) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"])) / (salaire_brut - mt_h_sup_exo)) - 1);
                                }

                                if (coeffi_fillon > Convert.ToDecimal(0.281))
                                {
                                    coeffi_fillon = Convert.ToDecimal(0.281);
                                }
                            }

                            // Only a positive coefficient produces a row; a ratio of 1 or less
                            // gives none.
                            if (coeffi_fillon > 0)
                            {
                                vie_plaf_base = salaire_brut;
                                // Example continued: 2000 × 0.092456 ≈ 184.91.
                                red_fillon = Math.Round(vie_plaf_base * coeffi_fillon, 2, MidpointRounding.AwayFromZero);

                                lab_fillon.Top = (int)top;
                                lab_fillon.Left = gauche;
                                lab_fillon.Height = hauteur;
                                lab_fillon.Width = larg;
                                lab_fillon.Text = "Réduction Fillon";
                                libelle_panel.Controls.Add(lab_fillon);

                                lab_fillon_base.Top = (int)top;
                                lab_fillon_base.Left = gauche;
                                lab_fillon_base.Height = hauteur;
                                lab_fillon_base.Width = larg_mt;
                                lab_fillon_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_fillon_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_fillon_base);

                                lab_fillon_to_emp.Top = (int)top;
                                lab_fillon_to_emp.Left = gauche;
                                lab_fillon_to_emp.Height = hauteur;
                                lab_fillon_to_emp.Width = larg_mt;
                                lab_fillon_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_fillon_to_emp.Text = (coeffi_fillon * 100).ToString("0.000");
                                to_emp_panel.Controls.Add(lab_fillon_to_emp);

                                lab_fillon_mt_emp.Top = (int)top;
                                lab_fillon_mt_emp.Left = gauche;
                                lab_fillon_mt_emp.Height = hauteur;
                                lab_fillon_mt_emp.Width = larg_mt;
                                lab_fillon_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_fillon_mt_emp.Text = red_fillon.ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_fillon_mt_emp);
                                charges = charges - red_fillon;
                                tot_cgss_pp = tot_cgss_pp - red_fillon;
                                top = top + hauteur;
                            }
                        }
                        else // depuis 01/12/2011
                        {
                            // calcul_regul_fillon returns the reduction amount itself; any
                            // non-zero value, negative included, gives a row.
                            decimal red_regul = calcul_regul_fillon();

                            if (red_regul != 0)
                            {
                                vie_plaf_base = salaire_brut;
                                red_fillon = red_regul;

                                lab_fillon.Top = (int)top;
                                lab_fillon.Left = gauche;
                                lab_fillon.Height = hauteur;
                                lab_fillon.Width = larg;
                                lab_fillon.Text = "Réduction Fillon";
                                libelle_panel.Controls.Add(lab_fillon);

                                lab_fillon_base.Top = (int)top;
                                lab_fillon_base.Left = gauche;
                                lab_fillon_base.Height = hauteur;
                                lab_fillon_base.Width = larg_mt;
                                lab_fillon_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_fillon_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_fillon_base);

                                // No rate label is placed for this row, only the base and the
                                // amount.
                                lab_fillon_mt_emp.Top = (int)top;
                                lab_fillon_mt_emp.Left = gauche;
                                lab_fillon_mt_emp.Height = hauteur;
                                lab_fillon_mt_emp.Width = larg_mt;
                                lab_fillon_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_fillon_mt_emp.Text = red_fillon.ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_fillon_mt_emp);
                                charges = charges - red_fillon;
                                tot_cgss_pp = tot_cgss_pp - red_fillon;
                                top = top + hauteur;
                            }



                        }

                    }
                }


                // suite retenues et cot.patronales
                decimal chargesSAL_csg_crds;

                // chargesSAL_csg_crds gathers the non-deductible CSG and CRDS, kept apart from
                // chargesSAL so they reduce net pay but not taxable pay.
                chargesSAL_csg_crds = 0;


                // APE and APN show zero CSG and CRDS lines but still write the labels, so stale
                // values are overwritten.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    vie_plaf_base = 0;
                    VIEID_deplaf_SAL = 0;

                    csg_non_ded_base_label.Text = vie_plaf_base.ToString("0.00");
                    csg_non_ded_to_label.Text = VIEID_deplaf_SAL.ToString("0.00");
                    vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);
                    csg_non_ded_mt_label.Text = vie_plaf_mt_emp.ToString("0.00");
                    chargesSAL_csg_crds = chargesSAL_csg_crds + vie_plaf_mt_emp;

                    rds_base_label.Text = vie_plaf_base.ToString("0.00");
                    VIEID_deplaf_SAL = 0;
                    vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);
                    rds_to_label.Text = VIEID_deplaf_SAL.ToString("0.00");
                    rds_mt_label.Text = vie_plaf_mt_emp.ToString("0.00");
                    chargesSAL_csg_crds = chargesSAL_csg_crds + vie_plaf_mt_emp;
                }
                else
                {
                    // The same base feeds both the non-deductible CSG line and the CRDS line.
                    if (debut_periode >= Convert.ToDateTime("01/01/2012"))
                    {
                        // ajout prévoyance patr. et mutuelle patr.
                        vie_plaf_base = mt_cot_pat_prev + mt_bonus_csg + Math.Round((salaire_brut - mt_h_sup_exo) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / 100, 2, MidpointRounding.AwayFromZero);

                        if (debut_periode >= Convert.ToDateTime("01/08/2012"))
                        {
                            vie_plaf_base = mt_emp_retr_sup + mt_cot_pat_prev + mt_mutuelle_pat + mt_bonus_csg + Math.Round((salaire_brut - mt_mutuelle_pat) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / 100, 2, MidpointRounding.AwayFromZero);
                        }

                    }
                    else
                    {
                        // Before the first cut-off the extras are inside the percentage, as for
                        // deductible CSG.
                        vie_plaf_base = Math.Round((salaire_brut + mt_cot_pat_prev + mt_bonus_csg - mt_h_sup_exo) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / 100, 2, MidpointRounding.AwayFromZero);

                    }

                    // The rate comes from tc_csg_non_ded_impo_po.
                    VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_non_ded_impo_po"]);


                    // These labels are fixed on the form, so only their text is set.
                    csg_non_ded_base_label.Text = vie_plaf_base.ToString("0.00");
                    csg_non_ded_to_label.Text = VIEID_deplaf_SAL.ToString("0.00");
                    vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);
                    csg_non_ded_mt_label.Text = vie_plaf_mt_emp.ToString("0.00");
                    chargesSAL_csg_crds = chargesSAL_csg_crds + vie_plaf_mt_emp;

                    rds_base_label.Text = vie_plaf_base.ToString("0.00");
                    // CRDS uses the same base with tc_crds_po.
                    VIEID_deplaf_SAL = Convert.ToDecimal(dt_cot.Rows[0]["tc_crds_po"]);
                    vie_plaf_mt_emp = Math.Round(vie_plaf_base * VIEID_deplaf_SAL / 100, 2, MidpointRounding.AwayFromZero);
                    rds_to_label.Text = VIEID_deplaf_SAL.ToString("0.00");
                    rds_mt_label.Text = vie_plaf_mt_emp.ToString("0.00");
                    chargesSAL_csg_crds = chargesSAL_csg_crds + vie_plaf_mt_emp;



                }






                // Overtime relief applies before September 2012 or at 20 employees or fewer.
                if (!(debut_periode >= (Convert.ToDateTime("01/09/2012"))) || effectif_31_12 <= 20)
                {
                    if (mt_h_sup_exo > 0)
                    {
                        if (debut_periode < Convert.ToDateTime("01/09/2012"))
                        {
                            if (code_contrat != "APE" && code_contrat != "APN")
                            {
                                vie_plaf_base = Math.Round(mt_h_sup_exo * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / 100, 2, MidpointRounding.AwayFromZero);

                                lab_csg_hsup.Left = gauche;
                                lab_csg_hsup.Height = hauteur;
                                lab_csg_hsup.Width = larg;
                                lab_csg_hsup.Text = "CGS - RDS / Heures Sup. (déductible)";
                                libelle_panel.Controls.Add(lab_csg_hsup);


                                lab_csg_hsup.Top = (int)top;
                                lab_csg_hsup_base.Top = (int)top;
                                lab_csg_hsup_base.Left = gauche;
                                lab_csg_hsup_base.Height = hauteur;
                                lab_csg_hsup_base.Width = larg_mt;
                                lab_csg_hsup_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_csg_hsup_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_csg_hsup_base);

                                lab_csg_hsup_to_sal.Top = (int)top;
                                lab_csg_hsup_to_sal.Left = gauche;
                                lab_csg_hsup_to_sal.Height = hauteur;
                                lab_csg_hsup_to_sal.Width = larg_mt;
                                lab_csg_hsup_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_csg_hsup_to_sal.Text = (Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_ded_impo_po"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_non_ded_impo_po"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_crds_po"])).ToString("0.00");
                                to_sal_panel.Controls.Add(lab_csg_hsup_to_sal);

                                lab_csg_hsup_mt_sal.Top = (int)top;
                                lab_csg_hsup_mt_sal.Left = gauche;
                                lab_csg_hsup_mt_sal.Height = hauteur;
                                lab_csg_hsup_mt_sal.Width = larg_mt;
                                lab_csg_hsup_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                // Dividing by 10000 applies both percentages at once. Example: 8 ×
                                // 500 × 97 / 10000 = 38.80.
                                lab_csg_hsup_mt_sal.Text = Math.Round((Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_ded_impo_po"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_non_ded_impo_po"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_crds_po"])) * mt_h_sup_exo * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / 10000, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_csg_hsup_mt_sal);
                                // This amount goes into chargesSAL, so it lowers taxable pay.
                                chargesSAL = chargesSAL + Math.Round((Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_ded_impo_po"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_non_ded_impo_po"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_crds_po"])) * mt_h_sup_exo * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / 10000, 2, MidpointRounding.AwayFromZero);

                                top = top + hauteur;

                                decimal tau_h_sup_po;
                                // The employee relief rate is capped at 0.215 and applied to the
                                // exempt overtime amount.
                                tau_h_sup_po = Math.Min(Convert.ToDecimal(0.215), Math.Round((chargesSAL + chargesSAL_csg_crds) / salaire_brut, 4, MidpointRounding.AwayFromZero));

                                // Example: 440 / 2000 = 0.22, capped to 0.215; 500 overtime gives
                                // 107.50. A zero gross makes the division throw.
                                red_h_sup_po = Math.Round(mt_h_sup_exo * tau_h_sup_po, 2, MidpointRounding.AwayFromZero);
                                vie_plaf_base = mt_h_sup_exo;

                                lab_h_sup_exo_po.Left = gauche;
                                lab_h_sup_exo_po.Height = hauteur;
                                lab_h_sup_exo_po.Width = larg;
                                lab_h_sup_exo_po.Text = "Réduction Heures Sup. Part Salariale ";
                                libelle_panel.Controls.Add(lab_h_sup_exo_po);


                                lab_h_sup_exo_po.Top = (int)top;
                                lab_h_sup_exo_po_base.Top = (int)top;
                                lab_h_sup_exo_po_base.Left = gauche;
                                lab_h_sup_exo_po_base.Height = hauteur;
                                lab_h_sup_exo_po_base.Width = larg_mt;
                                lab_h_sup_exo_po_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_h_sup_exo_po_base.Text = vie_plaf_base.ToString("0.00");
                                base_panel.Controls.Add(lab_h_sup_exo_po_base);

                                lab_h_sup_exo_po_to_sal.Top = (int)top;
                                lab_h_sup_exo_po_to_sal.Left = gauche;
                                lab_h_sup_exo_po_to_sal.Height = hauteur;
                                lab_h_sup_exo_po_to_sal.Width = larg_mt;
                                lab_h_sup_exo_po_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_h_sup_exo_po_to_sal.Text = (tau_h_sup_po * 100).ToString("0.00");
                                to_sal_panel.Controls.Add(lab_h_sup_exo_po_to_sal);

                                lab_h_sup_exo_po_mt_sal.Top = (int)top;
                                lab_h_sup_exo_po_mt_sal.Left = gauche;
                                lab_h_sup_exo_po_mt_sal.Height = hauteur;
                                lab_h_sup_exo_po_mt_sal.Width = larg_mt;
                                lab_h_sup_exo_po_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_h_sup_exo_po_mt_sal.Text = red_h_sup_po.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_h_sup_exo_po_mt_sal);
                                // The reduction lowers chargesSAL, raising taxable and net pay.
                                chargesSAL = chargesSAL - red_h_sup_po;
                                top = top + hauteur;
                            }
                        }
                        else
                        {// depuis le 09/2012
                            // No employee reduction after the cut-off; red_h_sup_po is zeroed.
                            red_h_sup_po = 0;
                        }

                    }

                    if (nb_h_sup_exo > 0)
                    {
                        if (effectif_31_12 >= 20)
                        {
                            // The employer relief is a flat amount per exempt hour: 0.5 from 20
                            // employees, otherwise 1.5. It is capped at tot_cgss_pp when that is
                            // non-negative.
                            red_h_sup_pp = Math.Round(nb_h_sup_exo * Convert.ToDecimal(0.5), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            red_h_sup_pp = Math.Round(nb_h_sup_exo * Convert.ToDecimal(1.5), 2, MidpointRounding.AwayFromZero);   //RG 816
                        }
                        if (tot_cgss_pp >= 0)
                        {
                            // Example: 10 hours × 1.5 = 15.00; with tot_cgss_pp 12 the relief is
                            // 12.00.
                            red_h_sup_pp = Math.Min(tot_cgss_pp, red_h_sup_pp);
                        }
                        // At exactly 20 employees after the cut-off this fails, so red_h_sup_pp is
                        // zeroed.
                        if (debut_periode < Convert.ToDateTime("01/09/2012") || effectif_31_12 < 20)
                        {
                            vie_plaf_base = nb_h_sup_exo;

                            lab_h_sup_exo_pp.Top = (int)top;
                            lab_h_sup_exo_pp.Left = gauche;
                            lab_h_sup_exo_pp.Height = hauteur;
                            lab_h_sup_exo_pp.Width = larg;
                            lab_h_sup_exo_pp.Text = "Réduction Heures Sup. Part Patronale ";
                            libelle_panel.Controls.Add(lab_h_sup_exo_pp);

                            lab_h_sup_exo_pp_base.Top = (int)top;
                            lab_h_sup_exo_pp_base.Left = gauche;
                            lab_h_sup_exo_pp_base.Height = hauteur;
                            lab_h_sup_exo_pp_base.Width = larg_mt;
                            lab_h_sup_exo_pp_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_h_sup_exo_pp_base.Text = vie_plaf_base.ToString("0.00");
                            base_panel.Controls.Add(lab_h_sup_exo_pp_base);

                            lab_h_sup_exo_pp_to_sal.Top = (int)top;
                            lab_h_sup_exo_pp_to_sal.Left = gauche;
                            lab_h_sup_exo_pp_to_sal.Height = hauteur;
                            lab_h_sup_exo_pp_to_sal.Width = larg_mt;
                            lab_h_sup_exo_pp_to_sal.TextAlign = ContentAlignment.MiddleRight;
                            // This label tests > 20 while the amount above tests >= 20, so at
                            // exactly 20 the shown rate differs from the one applied.
                            if (effectif_31_12 > 20)
                            {
                                lab_h_sup_exo_pp_to_sal.Text = "0.50";
                            }
                            else
                            {
                                lab_h_sup_exo_pp_to_sal.Text = "1.50";
                            }
                            to_emp_panel.Controls.Add(lab_h_sup_exo_pp_to_sal);

                            lab_h_sup_exo_pp_to_emp.Top = (int)top;
                            lab_h_sup_exo_pp_to_emp.Left = gauche;
                            lab_h_sup_exo_pp_to_emp.Height = hauteur;
                            lab_h_sup_exo_pp_to_emp.Width = larg_mt;
                            lab_h_sup_exo_pp_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_h_sup_exo_pp_to_emp.Text = red_h_sup_pp.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_h_sup_exo_pp_to_emp);
                            // charges only, not tot_cgss_pp.
                            charges = charges - red_h_sup_pp;
                            top = top + hauteur;
                        }
                        else
                        {
                            red_h_sup_pp = 0;
                        }
                    }
                }
                // The totals include every row and reduction above.
                tot_charges_emp_label26.Text = charges.ToString("0.00");
                tot_charges_sal_label.Text = chargesSAL.ToString("0.00");
                // Taxable pay depends on the period: before August 2012 exempt overtime is
                // removed, and from 2013 employer mutual and imposable pension amounts are added
                // back.
                salaire_imposable_label.Text = (salaire_brut + mt_bonus_csg - mt_h_sup_exo - chargesSAL).ToString("0.00");


                // Later rules overwrite the earlier label.
                if (debut_periode >= Convert.ToDateTime("01/08/2012"))
                {
                    salaire_imposable_label.Text = (salaire_brut + mt_bonus_csg - chargesSAL).ToString("0.00");

                }
                if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                {
                    // Example: 2000 - 300 + 20 + 10 + 15 = 1745.00.
                    salaire_imposable_label.Text = (salaire_brut + mt_bonus_csg - chargesSAL + mut_pp + mt_mutuelle_pat + mt_imposable).ToString("0.00");
                }




                // panel_bonus_csg grows the combined panel by 2.
                if (panel_bonus_csg.Height > 0)
                {
                    panel_charge_et_bonus_csg_uniqt.Height = panel_charge_et_bonus_csg_uniqt.Height + 2;
                }





                // The charges panel grows by the final top so every row added above is visible.
                charges_panel.Height = charges_panel.Height + (int)(top) + panel_bonus_csg.Height;

                // suite droits congés et autres

                droits_conges_label.Text = "Droits Congés pour " +
                  Convert.ToDateTime(dt.Rows[0]["debut_periode"]).AddYears(1).Year.ToString() + " : ";


                decimal currCotlign = 0;
                // calcul_cp_base runs before calcul_droits_conges; its result is used only after
                // droits_acquis comes back.
                currCotlign = calcul_cp_base();


                decimal droits_acquis;
                droits_acquis = 0;


                cp_droits_suiv_label4.Text = (calcul_droits_conges(out droits_acquis)).ToString("0.00");


                // Leave acquired is the base from calcul_cp_base minus the rights returned through
                // droits_acquis.
                cp_acquis_label3.Text = (currCotlign - droits_acquis).ToString();


                // With _cp_0 set, both leave labels are forced to zero after being computed.
                if (_cp_0 == true)
                {
                    cp_droits_suiv_label4.Text = "0.00";
                    cp_acquis_label3.Text = "0.00";

                }


                if (_droit_dif == true)
                {
                    Int32 nb_jo_courte = 0;
                    // nb_jo_courte is filled but not used afterwards.
                    dif_qte_label.Text = Class_paye.Calcul_droits_dif(out nb_jo_courte, _droit_dif, num_sala, fin_mois, false).ToString();

                }


                // The net excludes non-taxable allowances, which are added only to the amount to
                // pay.
                remuneration_due = salaire_brut + mt_bonus_csg - chargesSAL - chargesSAL_csg_crds;
                // Example: 2000 - 300 - 150 + 50 = 1600 to pay; remuneration_due 1550.
                decimal vie_plaf_basepoI = salaire_brut + mt_bonus_csg - chargesSAL - chargesSAL_csg_crds + mt_indemnites_non_impo;
                net_apayer_label7.Text = (vie_plaf_basepoI).ToString("0.00");
                // The net is also shown in francs at the fixed euro rate 6.55957, rounded to
                // cents.
                francs_label.Text = "( " +
                Math.Round(vie_plaf_basepoI * Convert.ToDecimal(6.55957), 2, MidpointRounding.AwayFromZero).ToString("0.00") + " Francs )";



                decimal salb; decimal salc; decimal mth;
                salb = 0;
                salc = 0;
                mth = 0;
                // salb, salc and mth are filled but not used afterwards.
                cumul_net_impo_label.Text = (cumul_net_impo(out salb, out salc, out mth)).ToString("0.00");



            }
            catch (Exception erreur)
            {
                // Every failure in the calculation lands here, tagged with the company name and
                // code 602, and cancels the payslip: its half-computed totals are not saved.
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // If the form was shown with ShowDialog, this closes it with Cancel.
                DialogResult = DialogResult.Cancel;
            }
        }



        #endregion


    }
}
