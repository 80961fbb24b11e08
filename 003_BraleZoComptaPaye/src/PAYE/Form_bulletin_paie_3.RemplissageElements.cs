/*
 * Builds the pay-elements section of a payslip form. It starts from a base gross amount, walks the
 * rubric rows in dt and turns each rubric code into a caption and an amount, placing labels on
 * several panels. Along the way it adds to gross pay, overtime, deduction, non-taxable allowance
 * and other totals held in fields of the form. After the rows it may add a differential supplement
 * for contracts above 151.67 hours, a seniority bonus taken from a grid table or from company
 * settings, and a correction line when gross is negative, then writes the totals and resizes the
 * panels. Inputs such as taux_horaire, heures_base_mensuel, salaire_base, the dates and dt are not
 * set here, and Calcul_heures formats the hour counts used in the captions.
 */
using System; // using declarations
using System.Collections; // using declarations
using System.ComponentModel; // using declarations
using System.Data; // using declarations
using System.Drawing; // using declarations
using System.Diagnostics; // using declarations
using System.Windows.Forms; // using declarations
using System.Globalization; // using declarations
using System.Threading; // using declarations

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only some accumulators are reset here: gross, overtime, maternity hours, ICCP hours,
        /// paid-leave and dif_pris counters. Others are only added to, such as nb_indem,
        /// nb_elem_csg_uniq, mt_av_nat, mt_mutuelle_pat, mt_bonus_csg, mt_bonus_excep, the three
        /// mt_chom_part totals, retenues, mt_indemnites_non_impo and the two hash tables, so they
        /// keep what they held on entry. Any exception is logged by the catch at the end and leaves
        /// panels and totals as far as they had been filled.
        /// </summary>
        private void Remplir_elems()
        {
            try
            {
                salaire_brut = 0;
                mt_h_sup_exo = 0;      nb_h_sup_exo = 0; 
                nb_heures_mater = 0;

                // nb_colun counts the caption lines placed in elems_panel and sizes that panel at
                // the end. top is the vertical position of the next line there, starting just
                // below the base-hours label. Each line is 14 pixels high and 570 wide.
                int nb_colun = 0;
                int top = heures_base_label.Bottom;
                int left = 4, largElem = 570, hauteurElem = 14;
                long rub = 0;
                string lib = "";

                decimal mt_elem;
                // nbh_w_val is the net change in worked hours against the base: overtime and
                // complementary hours add to it and absences subtract. It drives the differential
                // supplement, the seniority bonus basis and the total hours shown.
                decimal nbh_w_val = 0;
                nbh_iccp = 0;
                conges_payes_pris = 0;
                // Sums the absence hours from rubrics 400 to 402, not an amount, and lowers the
                // hours the differential supplement has to cover.
                decimal mt_absences_jus = 0;
                dif_pris = 0;

                // Up to 151.67 monthly hours the contractual salary is the starting gross. Above
                // that, only 151.67 hours at the hourly rate are taken here and the rest comes
                // later from the differential supplement. For example, 169 h at 12.00 starts at
                // 151.67 × 12.00 = 1820.04.
                if (heures_base_mensuel <= 151.67M)
                {
                    salaire_brut = salaire_base;
                }
                else
                {
                    salaire_brut = Math.Round(151.670M * taux_horaire, 2, MidpointRounding.AwayFromZero);
                }

                foreach (DataRow DR_Elemts in dt.Rows)
                {
                    // A null or non-numeric rub makes Convert.ToInt32 throw, which ends the whole
                    // method through the catch. Rows with rubric 0 produce nothing.
                    rub = Convert.ToInt32(DR_Elemts["rub"]);
                    mt_elem = 0;
                    if (rub != 0)//.......... début rub
                    {
                        // Caption for this row. Which panel receives it depends on the rubric, and
                        // its text is set once after the branch chain.
                        Label label1 = new Label();

                        // Ordinary gross elements get their caption in elems_panel at the running
                        // top. Deductions 600 and 610, allowances 700 to 799, codes from 7000 up
                        // and the 540 to 549 block are placed on other panels by their own
                        // branches.
                        if (rub != 700 && rub != 600 && rub != 710 && rub != 610 && (rub < 540 || rub > 549) && rub < 7000 && (rub < 700 || rub >= 800))
                        {
                            nb_colun++;
                            //
                            label1.Left = left; label1.Top = top; label1.Height = hauteurElem; label1.Width = largElem;
                            //
                            elems_panel.Controls.Add(label1);
                        }

                        if (rub == 720)
                        {
                            // This flag is only ever raised here. The row then continues into the
                            // 700 to 799 allowance branch like any other code in that range.
                            primeExceptionnelle720 = true;
                        }

                        if (rub == 100)
                        {
                            // Rubric 100 takes its premium percentage from the row's montant
                            // column. With 8 hours at 25 and a rate of 12.00 the amount is 1.25 ×
                            // 8 × 12.00 = 120.00. That goes to gross and to mt_h_sup_exo, and the
                            // 8 hours go to nbh_w_val and nb_h_sup_exo.
                            nbh_w_val += Convert.ToDecimal(DR_Elemts["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"])) + " supplémentaires à " + DR_Elemts["montant"].ToString()+"%";
                            mt_elem = Math.Round(((100.00M + Convert.ToDecimal(DR_Elemts["montant"])) / 100.00M) * Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            //
                            mt_h_sup_exo += mt_elem; nb_h_sup_exo += Convert.ToDecimal(DR_Elemts["heures"]);
                            salaire_brut += mt_elem;
                        }
                        else if (rub == 110)
                        {
                            // Rubrics 110, 125, 150 and 200 work like 100 but with a fixed
                            // multiplier of 1.10, 1.25, 1.50 or 2.00. Each adds its hours to
                            // nbh_w_val and nb_h_sup_exo and its amount to mt_h_sup_exo and gross.
                            nbh_w_val += Convert.ToDecimal(DR_Elemts["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"])) + " supplémentaires à 10 %";
                            mt_elem = Math.Round((1.10M) * Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            //
                           mt_h_sup_exo += mt_elem; salaire_brut += mt_elem; nb_h_sup_exo += Convert.ToDecimal(DR_Elemts["heures"]);
                        }
                        else if (rub == 125)
                        {
                            nbh_w_val += Convert.ToDecimal(DR_Elemts["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"])) + " supplémentaires à 25 %";
                            mt_elem = Math.Round((1.25M) * Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            //
                            mt_h_sup_exo += mt_elem; salaire_brut += mt_elem; nb_h_sup_exo += Convert.ToDecimal(DR_Elemts["heures"]);
                        }
                        else if (rub == 150)
                        {
                            nbh_w_val += Convert.ToDecimal(DR_Elemts["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"])) + " supplémentaires à 50 %";
                            mt_elem = Math.Round(1.50M * Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            //
                            mt_h_sup_exo += mt_elem; salaire_brut += mt_elem; nb_h_sup_exo += Convert.ToDecimal(DR_Elemts["heures"]);
                        }
                        else if (rub == 200)
                        {
                            nbh_w_val += Convert.ToDecimal(DR_Elemts["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"])) + " supplémentaires à 100 %";
                            mt_elem = Math.Round(2.00M * Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            //
                            mt_h_sup_exo += mt_elem; salaire_brut += mt_elem; nb_h_sup_exo += Convert.ToDecimal(DR_Elemts["heures"]);
                        }
                        else if (rub == 106)
                        {
                            // Rubric 106 pays the hours at the plain rate and counts the amount in
                            // mt_h_sup_exo. Unlike the overtime rubrics, its hours are not added
                            // to nb_h_sup_exo.
                            nbh_w_val += Convert.ToDecimal(DR_Elemts["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"])) + " complémentaires à 0 %";
                            mt_elem = Math.Round(Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            //
                            mt_h_sup_exo += mt_elem; salaire_brut += mt_elem;
                        }
                        else if (rub == 105)
                        {
                            // Rubrics 105 and 107 add only worked hours and gross, and neither
                            // overtime total moves. Rubric 107 applies 1.10, for example 5 h ×
                            // 12.00 × 1.10 = 66.00.
                            nbh_w_val += Convert.ToDecimal(DR_Elemts["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"])) + " complémentaires à 0 %";
                            mt_elem = Math.Round(Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            //
                            salaire_brut += mt_elem;
                        }
                        else if (rub == 107)
                        {
                            nbh_w_val += Convert.ToDecimal(DR_Elemts["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"])) + " complémentaires à 10 %";
                            mt_elem = Math.Round(Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire * 1.10M, 2, MidpointRounding.AwayFromZero);
                            //
                            salaire_brut += mt_elem;
                        }
                        else if (rub == 116 || rub == 111 || rub == 112 || rub == 113 || rub == 114 || rub == 115)
                        {
                            // Rubrics 111 to 116 pay only a premium on hours, with montant as the
                            // percentage: 25 on 10 h at 12.00 gives 0.25 × 10 × 12.00 = 30.00. The
                            // hours are not added to nbh_w_val, so they do not count as extra
                            // worked time.
                            lib = DR_Elemts["lib"].ToString() + " " + DR_Elemts["montant"].ToString() + " % sur " + Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"]));
                            mt_elem = Math.Round(Convert.ToDecimal(DR_Elemts["montant"]) / 100.00M * Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            //
                            salaire_brut += mt_elem;
                        }
                        else if (rub == 300)
                        {
                            // Paid-leave rows show a date range and a day count read from the
                            // heures column. The count feeds conges_payes_pris, and the row
                            // carries no amount.
                            lib = DR_Elemts["lib"].ToString() + " du " + Convert.ToDateTime(DR_Elemts["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(DR_Elemts["dat2"]).ToShortDateString() + " : " + DR_Elemts["heures"].ToString() + " Jours";
                            conges_payes_pris = conges_payes_pris + Convert.ToDecimal(DR_Elemts["heures"]);
                            mt_elem = 0;
                        }
                        else if (rub == 301)
                        {
                            // Rubric 301 is caption-only: the same date-range text, with no
                            // counter.
                            mt_elem = 0;
                            lib = DR_Elemts["lib"].ToString() + " du " + Convert.ToDateTime(DR_Elemts["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(DR_Elemts["dat2"]).ToShortDateString() + " : " + DR_Elemts["heures"].ToString() + " Jours";
                        }
                        else if (rub == 302)
                        {
                            // Rubric 302 adds its hours to dif_pris and shows them in hour format
                            // rather than as days.
                            dif_pris = dif_pris + Convert.ToDecimal(DR_Elemts["heures"]);
                            mt_elem = 0;
                            lib = DR_Elemts["lib"].ToString() + " du " + Convert.ToDateTime(DR_Elemts["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(DR_Elemts["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"]));
                        }
                        else if (rub == 304 || rub == 305)
                        {
                            // Rubrics 304 and 305 are caption-only, with the count shown in hour
                            // format.
                            lib = DR_Elemts["lib"].ToString() + " du " + Convert.ToDateTime(DR_Elemts["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(DR_Elemts["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"]));
                            mt_elem = 0;
                        }
                        else if (rub == 400 || rub == 401 || rub == 402)
                        {
                            // Absence hours go to mt_absences_jus and come off nbh_w_val. With no
                            // other hour rows, 20 absent hours leave nbh_w_val at -20.
                            mt_absences_jus = mt_absences_jus + Convert.ToDecimal(DR_Elemts["heures"]);
                            nbh_w_val = nbh_w_val - Convert.ToDecimal(DR_Elemts["heures"]);
                            lib = DR_Elemts["lib"].ToString() + " du " + Convert.ToDateTime(DR_Elemts["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(DR_Elemts["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"]));
                            // An absence that exactly equals the monthly base hours cancels
                            // everything accrued so far in gross. That includes any overtime
                            // handled before this row, so the result depends on the order of the
                            // rows. The complément différentiel added later above 151.67 h is
                            // cancelled too.
                            if (Convert.ToDecimal(DR_Elemts["heures"]) == heures_base_mensuel)
                            {
                                mt_elem = -salaire_brut;
                                if (heures_base_mensuel > 151.67M)
                                {
                                    mt_elem -= Math.Round(taux_horaire * (heures_base_mensuel - 151.67M), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                // A partial absence deducts its hours at the plain rate, for
                                // example 20 h × 12.00 gives -240.00.
                                mt_elem = -1.00M * Math.Round(Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            }
                            salaire_brut = salaire_brut + mt_elem;
                            // Rubric 402, or any absence whose caption reads ACCIDENT DU TRAVAIL
                            // in any letter case, also adds its hours to nb_heures_mater.
                            if (rub == 402 || DR_Elemts["lib"].ToString().ToUpper() == "ACCIDENT DU TRAVAIL")
                            {
                                nb_heures_mater = nb_heures_mater + Convert.ToDecimal(DR_Elemts["heures"]);
                            }
                        }
                        else if (rub == 500 || rub == 510 || rub == 511 || rub == 550 || rub == 502 || rub.ToString().StartsWith("510"))
                        {
                            // Rubrics 500, 502, 510, 511 and 550, and any code whose digits begin
                            // with 510 such as 5101, add montant rounded to cents to gross.
                            lib = DR_Elemts["lib"].ToString();
                            mt_elem = Math.Round(Convert.ToDecimal(DR_Elemts["montant"]), 2, MidpointRounding.AwayFromZero);
                            salaire_brut = salaire_brut + mt_elem;
                            //
                            if (rub == 510 || rub == 511 || rub.ToString().StartsWith("510"))
                            {
                                // Rubric 511 is added to mt_mutuelle_pat. Rubric 510 and the
                                // 510-prefixed codes are added to mt_av_nat.
                                if (rub == 511)
                                {
                                    mt_mutuelle_pat = mt_mutuelle_pat + mt_elem;
                                }
                                else
                                {
                                    mt_av_nat = mt_av_nat + mt_elem;
                                }
                                // These amounts stay in gross and are taken back out of net. A
                                // Retenue caption goes into lib_nonded_panel at row nb_indem, and
                                // the amount comes off mt_indemnites_non_impo and is added to
                                // retenues. The gross line itself still appears in elems_panel
                                // through the shared code after the branches.
                                Label label6 = new Label();
                                lib = "Retenue " + DR_Elemts["lib"].ToString();
                                label6.Left = left; label6.Top = nb_indem * hauteurElem; label6.Height = hauteurElem;
                                label6.Width = Convert.ToInt32(larg_lib_indem) ; label6.Text = lib;
                                lib_nonded_panel.Controls.Add(label6);
                                nb_indem++;
                                mt_indemnites_non_impo -= mt_elem; retenues += mt_elem;
                                //              
                                lib = DR_Elemts["lib"].ToString();
                                // label5 sits on the same row as label6, which is why it uses
                                // nb_indem - 1 after the increment, and it shows the amount
                                // negated.
                                Label label5 = new Label();
                                label5.Top = (nb_indem - 1) * hauteurElem; label5.Height = hauteurElem;
                                label5.Left = Convert.ToInt32(apayer_base_label.Left);
                                label5.Width = apayer_base_label.Width; label5.TextAlign = ContentAlignment.MiddleRight;
                                indem_apayer_panel.Controls.Add(label5);
                                label5.Text = (-mt_elem).ToString("0.00");
                                // Captions are the keys of table_av_nat. A repeated caption gets
                                // trailing spaces until it is unique, so two rows both named X are
                                // stored as X and as X plus one space, and Add never meets a
                                // duplicate key.
                                if (table_av_nat.ContainsKey(lib))
                                {
                                    while (table_av_nat.ContainsKey(lib))
                                    {
                                        lib = lib + " ";
                                    }
                                    table_av_nat.Add(lib, mt_elem);
                                }
                                else
                                {
                                    table_av_nat.Add(lib, mt_elem);
                                }
                            }
                        }
                        else if (rub == 501)
                        {
                            lib = DR_Elemts["lib"].ToString();
                            mt_elem = Math.Round(Convert.ToDecimal(DR_Elemts["montant"]), 2, MidpointRounding.AwayFromZero);
                            // Rubric 501 also turns its amount back into hours for nbh_iccp:
                            // 100.00 at 12.50 gives 8.00 h. A zero taux_horaire throws here and
                            // ends the method through the catch.
                            nbh_iccp = nbh_iccp + Math.Round(mt_elem / taux_horaire, 2, MidpointRounding.AwayFromZero);
                            salaire_brut = salaire_brut + mt_elem;
                            iccp = true;
                        }
                        else if (rub == 520)
                        {
                            // Rubric 520 pays its hours at the plain rate into gross without
                            // touching nbh_w_val.
                            lib = DR_Elemts["lib"].ToString() + " pour " + Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"]));
                            mt_elem = Math.Round(Convert.ToDecimal(DR_Elemts["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            salaire_brut = salaire_brut + mt_elem;
                        }
                        else if (rub == 999)
                        {
                            // Rubric 999 is a caption line with no amount.
                            lib = DR_Elemts["lib"].ToString();
                            mt_elem = 0;
                        }
                        else if (rub == 600)
                        {
                                // For a deduction the caption goes to lib_nonded_panel at row
                                // nb_indem. The amount is stored negative, so it lowers
                                // mt_indemnites_non_impo and raises retenues by the same value.
                                // top is stepped back so that the increment at the end of the row
                                // leaves the elems_panel position unchanged.
                                lib = DR_Elemts["lib"].ToString();
                                label1.Left = left; label1.Top = nb_indem * hauteurElem; label1.Height = hauteurElem;
                                label1.Width = Convert.ToInt32(larg_lib_indem); lib_nonded_panel.Controls.Add(label1);
                                nb_indem++;
                                mt_elem = -1.00M * Math.Round(Convert.ToDecimal(DR_Elemts["montant"]), 2, MidpointRounding.AwayFromZero);
                                mt_indemnites_non_impo += mt_elem; retenues -= mt_elem;
                                top = top - hauteurElem;
                        }
                        else if (rub == 610)
                        {
                                // Same handling as rubric 600, on the same panels and totals.
                                lib = DR_Elemts["lib"].ToString();
                                label1.Left = left; label1.Top = nb_indem * hauteurElem; label1.Height = hauteurElem;
                                label1.Width = Convert.ToInt32(larg_lib_indem); lib_nonded_panel.Controls.Add(label1);
                                nb_indem++;
                                mt_elem = -1.00M * Math.Round(Convert.ToDecimal(DR_Elemts["montant"]), 2, MidpointRounding.AwayFromZero);
                                mt_indemnites_non_impo += mt_elem; retenues -= mt_elem;
                                top = top - hauteurElem;
                        }
                        else if ((rub >= 700 && rub < 800) || (rub >= 7000 && rub < 8000))
                        {
                            // Non-taxable allowances 700 to 799 and 7000 to 7999 go to
                            // lib_nonded_panel and add to mt_indemnites_non_impo. Rubric 710 also
                            // adds to mt_bonus_excep. Captions are kept unique in table_indem by
                            // appending spaces, as for table_av_nat.
                            lib = DR_Elemts["lib"].ToString();
                            label1.Left = left; label1.Top = nb_indem * hauteurElem; label1.Height = hauteurElem;
                            label1.Width = Convert.ToInt32(larg_lib_indem); lib_nonded_panel.Controls.Add(label1);
                            nb_indem++;
                            mt_elem = Math.Round(Convert.ToDecimal(DR_Elemts["montant"]), 2, MidpointRounding.AwayFromZero);
                            mt_indemnites_non_impo += mt_elem;
                            if (rub == 710)
                            {
                                mt_bonus_excep = mt_bonus_excep + mt_elem;
                            }
                            if (table_indem.ContainsKey(lib))
                            {
                                while (table_indem.ContainsKey(lib))
                                {
                                    lib = lib + " ";
                                }
                                table_indem.Add(lib, mt_elem);
                            }
                            else
                            {
                                table_indem.Add(lib, mt_elem);
                            }
                            // Cancels the end-of-row increment, since nothing was placed in
                            // elems_panel.
                            top -= hauteurElem;
                        }
                        else if (rub >= 540 && rub <= 549)
                        {
                            // Each 540 to 549 row grows panel_charge_et_bonus_csg_uniqt by one
                            // line and puts its caption in panel_bonus_csg, anchored to the
                            // bottom. nb_elem_csg_uniq counts these rows and is used to place
                            // their amount labels.
                            panel_charge_et_bonus_csg_uniqt.Height += hauteurElem; 
                            lib = DR_Elemts["lib"].ToString();
                            label1.Left = left;
                            label1.Top = -1; label1.Height = hauteurElem;
                            label1.Width = Convert.ToInt32(larg_lib_bonus_csg);
                            label1.Anchor = AnchorStyles.Bottom;
                            label1.TextAlign = ContentAlignment.MiddleLeft;
                            panel_bonus_csg.Controls.Add(label1);
                             nb_elem_csg_uniq++;
                            // A blank montant leaves mt_elem at 0, so the row shows a caption but
                            // no amount and adds nothing to any total.
                            if (DR_Elemts["montant"].ToString().Trim() != "")
                            {
                                mt_elem = Math.Round(Convert.ToDecimal(DR_Elemts["montant"]), 2, MidpointRounding.AwayFromZero);
                                // Rubrics 542 to 547 are priced as hours × unit amount, for
                                // example 10 h × 8.50 = 85.00, and each pair feeds its own total.
                                // Rubrics 540, 541, 548 and 549 add montant to mt_bonus_csg.
                                if (rub == 542 || rub == 543 || rub == 544 || rub == 545 || rub == 546 || rub == 547) 
                                {
                                    lib = lib + "  ( "+ Calcul_heures(Convert.ToDecimal(DR_Elemts["heures"])) + " X " + DR_Elemts["montant"].ToString() + " € )";
                                    mt_elem = Math.Round(Convert.ToDecimal(DR_Elemts["montant"]) * Convert.ToDecimal(DR_Elemts["heures"]), 2, MidpointRounding.AwayFromZero);
                                    if (rub == 542 || rub == 543)
                                    {
                                        mt_chom_part_620 = mt_chom_part_620 + mt_elem;
                                    }
                                    else if (rub == 544 || rub == 545)
                                    {
                                        mt_chom_part_380 = mt_chom_part_380 + mt_elem;
                                    }
                                    else if (rub == 546 || rub == 547)
                                    {
                                        mt_chom_part_0 = mt_chom_part_0 + mt_elem;
                                    }
                                }
                                else
                                {
                                    mt_bonus_csg = mt_bonus_csg + mt_elem;
                                }
                            }
                            // Rubrics 540 and 541 are also counted in mt_bonus_excep.
                            if (rub == 540 || rub == 541)
                            {
                                mt_bonus_excep = mt_bonus_excep + mt_elem;
                            }
                            top -= hauteurElem;
                        }
                        // Every row sets this text, but label1 only appears if one of the branches
                        // above added it to a panel.
                        label1.Text = lib;
                        // A zero amount adds no amount label. The three targets mirror where the
                        // caption went: elem_apayer_panel2 at top for ordinary rows,
                        // charges_apayer_panel2 for 540 to 549, and indem_apayer_panel on the row
                        // just used in lib_nonded_panel for deductions and allowances.
                        if (mt_elem != 0)
                        {
                            Label label4 = new Label();
                            if (rub != 600 && rub != 610 && rub != 700 && rub != 710 &&
                                (rub < 540 || rub > 549) && rub < 7000 && (rub < 700 || rub >= 800))
                            {
                                label4.Top = top; label4.Height = hauteurElem;
                                label4.Left = Convert.ToInt32(apayer_base_label.Left);
                                label4.Width = apayer_base_label.Width; label4.TextAlign = ContentAlignment.MiddleRight;
                                elem_apayer_panel2.Controls.Add(label4);
                                label4.Text = mt_elem.ToString("0.00");
                            }
                            else if (rub >= 540 && rub <= 549)
                            {
                                // Amounts in the charges panel are placed upward from 59: the
                                // first at 59, the second at 45 and the third at 31.
                                label4.Top = 59  - (nb_elem_csg_uniq - 1) * hauteurElem; label4.Height = hauteurElem;
                                label4.Left = Convert.ToInt32(apayer_base_label.Left);
                                label4.Anchor = AnchorStyles.Bottom;
                                label4.Width = apayer_base_label.Width; label4.TextAlign = ContentAlignment.MiddleRight;
                                charges_apayer_panel2.Controls.Add(label4);
                                label4.Text = mt_elem.ToString("0.00");
                            }
                            else
                            {
                                label4.Top = (nb_indem - 1) * hauteurElem; label4.Height = hauteurElem;
                                label4.Left = Convert.ToInt32(apayer_base_label.Left);
                                label4.Width = apayer_base_label.Width; label4.TextAlign = ContentAlignment.MiddleRight;
                                indem_apayer_panel.Controls.Add(label4);
                                label4.Text = mt_elem.ToString("0.00");
                            }

                        }
                        // Every row with a non-zero rubric moves top down one line. The 540 to
                        // 549, 600, 610 and allowance branches subtracted hauteurElem first, so
                        // for those rows top ends where it started.
                        top  += hauteurElem;
                    }
                }
                


                // Above 151.67 h the starting gross covered only 151.67 hours, and this line pays
                // the remaining base hours not already covered by extra hours. With 169 h, no
                // absences, no extra hours and a rate of 12.00 it pays 12.00 × 17.33 = 207.96.
                // With 10 overtime hours it falls to 12.00 × 7.33 = 87.96, and no line is added
                // once nbh_w_val reaches 17.33.
                if (heures_base_mensuel > 151.67M&& nbh_w_val < (heures_base_mensuel - mt_absences_jus - 151.67M))
                {
                    decimal dif_salaire = Math.Round(taux_horaire * (heures_base_mensuel - mt_absences_jus - 151.67M - nbh_w_val), 2, MidpointRounding.AwayFromZero);
                    Label label0 = new Label();
                    nb_colun++;
                    label0.Left = left; label0.Top = top; label0.Height = hauteurElem; label0.Width = largElem;
                    elems_panel.Controls.Add(label0);
                    label0.Text = "Complément différentiel";
                    Label label3 = new Label();
                    label3.Top = top; label3.Height = hauteurElem;
                    label3.Left = Convert.ToInt32(apayer_base_label.Left);
                    label3.Width = apayer_base_label.Width; label3.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(label3);
                    label3.Text = dif_salaire.ToString("0.00");
                    top = top + hauteurElem;
                    salaire_brut = salaire_brut + dif_salaire;
                }

                // A non-empty dt_grille_anciennete takes precedence. The company settings in
                // Class_infos_paye are used only when the grid is empty.
                if (Class_infos_paye._periode_anciennete > 0 || dt_grille_anciennete.Rows.Count > 0)
                {
                    if (dt_grille_anciennete.Rows.Count > 0)
                    {////////////////  AVEC LA GRILLE_ANCIENNETE ////////

                        int pourc_anc = 0;
                        int per_anc = 0;
                        // Counts the anniversaries of date_anciennete that fall strictly before
                        // the period end. A period ending two weeks after the fifth anniversary
                        // counts 5, and one ending on the fifth anniversary itself counts 4.
                        DateTime date_finprim = date_anciennete.Date;
                        while (date_finprim.Date < fin_periode.Date)
                        {
                            date_finprim = date_finprim.AddYears(1);
                            if (date_finprim < fin_periode.Date)
                            {
                                per_anc++;
                            }
                        }
                        // Takes the rate of the highest grid year not above the count. With rows
                        // for 3 and 5 years and a count of 4, the 3-year rate applies. If no row
                        // qualifies, no bonus line is added.
                        if (dt_grille_anciennete.Select("ga_annee<=" + per_anc.ToString(), "ga_annee desc").Length > 0)
                        {
                            pourc_anc = Convert.ToInt32(dt_grille_anciennete.Select("ga_annee<=" + per_anc.ToString(), "ga_annee desc")[0]["ga_taux"]);
                            // The hours-based formula is kept only when nbh_w_val is non-zero and
                            // total hours stay under 151.67; otherwise salaire_base is the basis.
                            // For 151.67 h with 20 absent hours, a rate of 12.00 and 3 %, it gives
                            // 131.67 × 12.00 × 3 / 100 = 47.40.
                            decimal prime_anciennete = Math.Round(taux_horaire * (heures_base_mensuel + nbh_w_val) * pourc_anc / 100, 2, MidpointRounding.AwayFromZero);
                            if (nbh_w_val == 0 || (heures_base_mensuel + nbh_w_val) >= 151.67M)
                            {
                                prime_anciennete = Math.Round(salaire_base * pourc_anc / 100, 2, MidpointRounding.AwayFromZero);
                            }


                              Label label7 = new Label();
                              // The caption states the basis used: the hour-based amount when
                              // absences or extra hours exist and total hours are under 151.67,
                              // and salaire_base otherwise.
                              if (mt_absences_jus != 0 || nbh_w_val != 0)
                              {
                                  if ((heures_base_mensuel + nbh_w_val) < 151.67M)
                                  {
                                      label7.Text = "Prime ancienneté " + pourc_anc.ToString() + " % de " + Math.Round(taux_horaire * (heures_base_mensuel + nbh_w_val), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                  }
                                  else
                                  {
                                      label7.Text = "Prime ancienneté " + pourc_anc.ToString() + " % de " + salaire_base.ToString("0.00");
                                  }
                              }
                              else
                              {
                                  label7.Text = "Prime ancienneté " + pourc_anc.ToString() + " % de " + salaire_base.ToString("0.00");
                              }
                              label7.Left = left; label7.Top = top; label7.Height = hauteurElem; label7.Width = largElem;
                              elems_panel.Controls.Add(label7);
                              //
                              Label label8 = new Label();
                              label8.Top = top; label8.Height = hauteurElem;
                              label8.Left = Convert.ToInt32(apayer_base_label.Left);
                              label8.Width = apayer_base_label.Width; label8.TextAlign = ContentAlignment.MiddleRight;
                              elem_apayer_panel2.Controls.Add(label8);
                              label8.Text = prime_anciennete.ToString("0.00");
                              salaire_brut = salaire_brut + prime_anciennete;
                              nb_colun++;
                              top = top + hauteurElem;
                        }
                    }
                    else if (fin_periode.Date.AddYears(-Class_infos_paye._periode_anciennete) > date_anciennete.Date)
                    {//// AVEC LES DONNEES DE ___SOCIAL ////

                        // Reached only with an empty grid, so _periode_anciennete is above zero
                        // here and the division below cannot be by zero. It is also reached only
                        // when seniority at the period end exceeds that many years.
                        int pourc_anc = 0;
                        int per_anc = 0;
                        // Same anniversary count as in the grid branch.
                        DateTime date_finprim = date_anciennete.Date;
                        while (date_finprim.Date < fin_periode.Date)
                        {
                            date_finprim = date_finprim.AddYears(1);
                            if (date_finprim < fin_periode.Date)
                            {
                                per_anc++;
                            }
                        }/////////////// EFFECTIFS /////////////////
                        int pourcent_prime = Class_infos_paye._pourc_anciennete;
                        int nb_annee = 0;
                        // Math.DivRem returns the quotient and writes the remainder into nb_annee,
                        // which the assignment then overwrites. The result is completed periods ×
                        // _pourc_anciennete: 7 years, 3-year periods and 3 per period give 2 × 3 =
                        // 6.
                        nb_annee = Math.DivRem(per_anc, Class_infos_paye._periode_anciennete, out nb_annee) * pourcent_prime;
                        // The percentage is capped at 15.
                        if (nb_annee > 15)
                        {
                            nb_annee = 15;
                        }
                        pourc_anc = nb_annee;
                        // Same choice of basis as in the grid branch, before the override below.
                        decimal prime_anciennete = Math.Round(taux_horaire * (heures_base_mensuel + nbh_w_val) * pourc_anc / 100, 2, MidpointRounding.AwayFromZero);

                        if (nbh_w_val == 0 || (heures_base_mensuel + nbh_w_val) >= 151.67M)
                        {
                            prime_anciennete = Math.Round(salaire_base * pourc_anc / 100, 2, MidpointRounding.AwayFromZero);
                        }

                        if (heures_base_mensuel > 151.67M && (heures_base_mensuel + nbh_w_val) >= 151.67M)
                        {
                            // Above 151.67 h, unless the hours fall under 151.67, this overrides the earlier figure: the base is cut
                            // back to its 151.67 h share. For example, 2000.00 × 151.67 / 169 × 5
                            // % = 89.74.
                            prime_anciennete = Math.Round(salaire_base * 151.67M / heures_base_mensuel * pourc_anc / 100, 2, MidpointRounding.AwayFromZero);
                        }

                        Label label7 = new Label();
                        if (mt_absences_jus != 0 || nbh_w_val != 0)
                        {
                            if ((heures_base_mensuel + nbh_w_val) < 151.67M)
                            {
                                label7.Text = "Prime ancienneté " + pourc_anc.ToString() + " % de " + Math.Round(taux_horaire * (heures_base_mensuel + nbh_w_val), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            }
                            else
                            {
                                 // Above 151.67 h the caption shows the reduced basis that matches
                                 // the override: 2000.00 at 169 h shows 1794.91.
                                 if (heures_base_mensuel > 151.67M)
                                {
                                    label7.Text = "Prime ancienneté " + pourc_anc.ToString() + " % de " + Math.Round(salaire_base * 151.67M / heures_base_mensuel, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                }
                                else 
                                    label7.Text = "Prime ancienneté " + pourc_anc.ToString() + " % de " + salaire_base.ToString("0.00");
                            }
                        }
                        else
                        {
                            if (heures_base_mensuel > 151.67M)
                            {
                                label7.Text = "Prime ancienneté " + pourc_anc.ToString() + " % de " + Math.Round(salaire_base * 151.67M / heures_base_mensuel, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            }
                            else label7.Text = "Prime ancienneté " + pourc_anc.ToString() + " % de " + salaire_base.ToString("0.00");
                        }
                        label7.Left = left; label7.Top = top; label7.Height = hauteurElem; label7.Width = largElem;
                        elems_panel.Controls.Add(label7);
                        //
                        Label label8 = new Label();
                        label8.Top = top; label8.Height = hauteurElem;
                        label8.Left = Convert.ToInt32(apayer_base_label.Left);
                        label8.Width = apayer_base_label.Width; label8.TextAlign = ContentAlignment.MiddleRight;
                        elem_apayer_panel2.Controls.Add(label8);
                        label8.Text = prime_anciennete.ToString("0.00");
                        salaire_brut = salaire_brut + prime_anciennete;
                        nb_colun++;
                        top = top + hauteurElem;
                    }
                }


                // A negative gross is brought back to zero by a Régul arrondi line for the
                // opposite amount, so -15.00 gives a +15.00 line and a total of 0.00.
                if (salaire_brut < 0)
                {
                    lib = "Régul arrondi ";
                    nb_colun++;
                    Label label2 = new Label();
                    label2.Left = left; label2.Top = top; label2.Height = hauteurElem; label2.Width = largElem;
                    label2.Text = lib;
                    elems_panel.Controls.Add(label2);

                    mt_elem = -salaire_brut;
                    salaire_brut = salaire_brut + mt_elem;

                    Label label3 = new Label();
                    label3.Top = top; label3.Height = hauteurElem;
                    label3.Left = Convert.ToInt32(apayer_base_label.Left);
                    label3.Width = apayer_base_label.Width; label3.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(label3);
                    label3.Text = mt_elem.ToString("0.00");
                }
                tot_brut_label.Text = salaire_brut.ToString("0.00");
                // Total hours are the base plus nbh_w_val, with the base capped at 151.67. For
                // example, 169 h with 5 overtime hours shows 156.67.
                tot_heures_trav = heures_base_mensuel + nbh_w_val;
                if (heures_base_mensuel > 151.67M)
                {
                    tot_heures_trav = 151.67M + nbh_w_val;
                }
                // A negative total only triggers a warning. The value is still displayed and
                // processing continues.
                if (tot_heures_trav < 0)
                {
                    MessageBox.Show("Le nombre d'heures travaillées doit être >= 0 !\nVous devez repasser sur les éléments de la paye afin de corriger ceci !");
                }
                tot_heures_trav_label.Text = tot_heures_trav.ToString("0.00") + " HEURES TRAVAILLEES AU TOTAL ";

                // For one specific month end, an attestation paragraph is appended to
                // conserv_label16.
                if (fin_mois == Convert.ToDateTime("30/06/2016"))
                {
                    string letexte = "\n\nJ'atteste qu'une fiche d'information salarié concernant la DSN ainsi que le courrier relatif";
                    string letexte2 = "\nà sa date de mise en place m'ont été remis avec ce bulletin de salaire ";
                    conserv_label16.Text = conserv_label16.Text + letexte + letexte2;
                }

                // elems_panel grows by one line per caption counted in nb_colun plus one spare
                // line. The amounts column gets the same height so the two stay aligned.
                elems_panel.Height = elems_panel.Height + ((nb_colun + 1) * hauteurElem);

                elem_apayer_panel2.Height = elems_panel.Height;

                // non_ded_panel grows by one line per deduction or allowance row, plus two pixels.
                if (nb_indem > 0)
                {
                    non_ded_panel.Height = non_ded_panel.Height + (nb_indem * hauteurElem) + 2;
                }
            }
            catch(Exception exce)
            {
            // Errors go to the shared error handler with the current company name and Program.maj,
            // and nothing is rethrown.
            BraleZo.RecupErreur.ClassErreur.Erreur(exce.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Formats a decimal hour count for captions. The fractional part, read as hundredths,
        /// becomes minutes when it matches one of the listed values, so 7.25 becomes 7H15min and
        /// 7.50 becomes 7H30min. Whole hours, unlisted fractions such as 7.10 and fractions with
        /// more than two decimals such as 7.333 keep the default text: H followed by Heures.
        /// </summary>
        static public string Calcul_heures(decimal H)
        {
            string heure = H.ToString() + ' ' + "Heures";
            try
            {
                decimal minutes;
                // Math.Floor keeps only the whole hours, and the remainder × 100 gives the
                // fraction as hundredths.
                decimal Hrs = Math.Floor(H); //////// GET ONLY HEURE PART /////
                minutes = (H - Hrs) * 100; /////// GET MINUTES PART /////
                if (minutes != 0)
                {
                    // Only a whole number of hundredths can match a case. Anything else becomes -1
                    // and falls through the switch unchanged.
                    int minutes_entieres = (minutes == Math.Truncate(minutes)) ? Convert.ToInt32(minutes) : -1;
                    switch (minutes_entieres)
                    {
                        // Each case is a hundredths value close to a multiple of 5 minutes. For
                        // example, 8 hundredths is 0.08 h, about 4.8 minutes, and is shown as 5;
                        // 17 is about 10.2 minutes and is shown as 10.
                        case 8 :
                            minutes = 5; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") +"min" ;
                            break;
                        case 17:
                            minutes = 10; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") + "min";
                            break;
                        case 25:
                            minutes = 15; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") + "min";
                            break;
                        case 33:
                            minutes = 20; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") + "min";
                            break;
                        case 42:
                            minutes = 25; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") + "min";
                            break;
                        case 50:
                            minutes = 30; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") + "min";
                            break;
                        case 58:
                            minutes = 35; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") + "min";
                            break;
                        case 67:
                            minutes = 40; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") + "min";
                            break;
                        case 75:
                            minutes = 45; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") + "min";
                            break;
                        case 83:
                            minutes = 50; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") + "min";
                            break;
                        case 92:
                            minutes = 55; heure = Hrs.ToString("0") + 'H' + minutes.ToString("0") + "min";
                            break;
                    }
                }
                return heure; // minutes arrondies à 5 près
            }
            catch(Exception whatsup)
            {
                    // After logging, the default text is returned, so a caption is always
                    // produced.
                    BraleZo.RecupErreur.ClassErreur.Erreur(whatsup.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return heure;
            }
        }
    }
}
