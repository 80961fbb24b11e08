using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraleZo.DSN.Forms;
using Newtonsoft.Json;
using System.Data;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    ///  Classe regroupant toutes les variables en rapport avec les fonctions de la classe déclaration
    /// </summary>
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        /// <summary>
        /// Focntion permettant de générer les lignes de différences aprés comparaison pour régule
        /// </summary>
        private void F_ChercherDiffDecl(DateTime debutPeriode)
        {
            // Any exception thrown in any group ends the whole comparison at that point; lists
            // already filled stay partly built and the error is only logged by the catch below.
            try
            {
                // When regul_50_inverse is false, groups 20, 55, 22 and the aggregated
                // contributions are compared here; when it is true they are skipped entirely and
                // only groups 50 to 58 and the inverse 78/79/81 pass run.
                if (FormCreerDeclaration.regul_50_inverse==false)
                {
                    // Lines whose v001id equals P_CodeOrganismeMutuelle are left out of every
                    // group 20 pass, both on the computed side and on the declared side, so they
                    // never produce a difference line.
                    List<C_DeclarationSocialeNominative.C_groupe20> selOrganisme = P_list20Calc_1.Where(c => c.v001id != C_DataService.P_CodeOrganismeMutuelle).ToList();
                    // Each computed group 20 line ends one of three ways: an exact match, where
                    // both sides are marked and nothing is sent; a difference against a declared
                    // line with the same v001id, where the computed object is rewritten and sent;
                    // or no declared line at all, where it stays unmarked so the loop after this
                    // one sends it.
                    foreach (C_DeclarationSocialeNominative.C_groupe20 g20 in selOrganisme)
                    {
                        // An exact match is on v001id and the amount string, so "10.0" and "10.00"
                        // do not match and fall through to the difference branch.
                        if (P_list20Decl_1.Where(c=> c.v001id == g20.v001id && c.v005montant==g20.v005montant && c.traite != "OK").ToList().Count() > 0)
                        {
                            // Only the first unmatched declared line is consumed, so two identical
                            // computed lines pair with two identical declared lines one to one.
                            P_list20Decl_1.Where(c => c.v001id == g20.v001id && c.v005montant == g20.v005montant && c.traite != "OK").First().traite = "OK";
                            // Marking the computed line keeps it out of the later loop that sends
                            // unmatched computed lines at their full amount.
                            g20.traite = "OK";
                        }
                        else
                        {
                            // This list is filled but the loop below runs the same query again;
                            // both see the same unmatched lines.
                            List<C_DeclarationSocialeNominative.C_groupe20> lst20DSN = P_list20Decl_1.Where(c => c.v001id == g20.v001id && c.traite != "OK").ToList();

                            // When no unmatched declared line shares v001id, this branch does
                            // nothing and g20 keeps an unset traite. That is what lets the next
                            // loop send it whole.
                            if (lst20DSN.Count() > 0)
                            {
                                // With several declared lines for the same v001id, only the first
                                // one is used for the difference; the others stay unmatched.
                                foreach (C_DeclarationSocialeNominative.C_groupe20 g20dsn in P_list20Decl_1.Where(c => c.v001id == g20.v001id && c.traite != "OK").ToList())
                                {
                                    // Both amounts go through Convert.ToDecimal, so a blank or
                                    // non-numeric amount on either side throws, lands in the catch
                                    // at the end, and stops every group still to be compared.
                                    decimal bou;
                                    // Amounts are stored with a dot and parsed after swapping it
                                    // for a comma, so the parse relies on a culture whose decimal
                                    // separator is a comma. Under a dot culture, "12.50" would
                                    // become "12,50" and be read with the comma as a group
                                    // separator.
                                    bou = Convert.ToDecimal(g20.v005montant.Replace(".", ",")) - Convert.ToDecimal(g20dsn.v005montant.Replace(".", ","));
                                    // The difference is rounded to a whole unit only when
                                    // v008codeDelGestion is blank. Example: 100.40 - 99.90 = 0.50,
                                    // which rounds away from zero to 1.
                                    if (g20.v008codeDelGestion.Trim().Length == 0)
                                    {
                                        // Decimal.Round with no digits argument rounds to a whole
                                        // number. With AwayFromZero, a midpoint such as -2.5
                                        // becomes -3 rather than -2, and 2.5 becomes 3.
                                        bou = Decimal.Round(bou, MidpointRounding.AwayFromZero);
                                    }
                                    
                                    // The computed object's own amount is overwritten here, so
                                    // from this point P_list20Calc_1 holds the difference for this
                                    // line. Without rounding, decimal subtraction keeps the larger
                                    // scale: 100.40 - 99.90 gives 0.50, written "0.50".
                                    g20.v005montant = bou.ToString().Replace(",", ".");
                                    // A negative difference is written as 0.00 instead of a
                                    // negative amount. Example: 90 - 100 = -10, which becomes
                                    // "0.00".
                                    if (g20.v005montant.Contains("-"))
                                    {
                                       g20.v005montant = "0.00";
                                    }
                                    g20.traite = "OK";
                                    P_list20Diff_1.Add(g20);
                                    // Without this break, g20 would be rewritten again against the
                                    // next declared line, and the same object would be added to
                                    // the diff list a second time.
                                    break;
                                }

                            }

                        }



                    }


                    // Computed lines that found no declared line with the same v001id go out
                    // unchanged, at their full computed amount.
                    foreach (C_DeclarationSocialeNominative.C_groupe20 g20 in P_list20Calc_1.Where(c => c.traite != "OK" && c.v001id != C_DataService.P_CodeOrganismeMutuelle))
                    {
                        // This path sends the computed amount as it was read. It applies none of
                        // the rounding or the negative-to-zero rule used on the difference path.
                        g20.traite = "OK";
                        P_list20Diff_1.Add(g20);
                    }


                    // Declared lines left unmatched are sent back negated, cancelling what was
                    // declared. Example: "250.00" becomes "-250.00". The declared object itself is
                    // changed.
                    foreach (C_DeclarationSocialeNominative.C_groupe20 g20 in P_list20Decl_1.Where(c=> c.traite != "OK" && c.v001id != C_DataService.P_CodeOrganismeMutuelle))
                    {
                        g20.traite = "OK";
                        decimal bou;
                        // Negation happens without rounding, so a declared "250.456" is sent back
                        // as -250.456 with all its decimals.
                        bou = -Convert.ToDecimal(g20.v005montant.Replace(".", ","));
                        g20.v005montant = bou.ToString().Replace(",", ".");
                        // The declared object itself is added, so P_list20Diff_1 can hold objects
                        // taken from both the computed and the declared lists.
                        P_list20Diff_1.Add(g20);
                    }

                    #region controle groupe 55
                    // Group 55 has no organisation filter, so every computed line is compared. A
                    // line whose key finds no unmatched declared line is left unmarked here and is
                    // picked up at its full amount after the region.
                    foreach (C_DeclarationSocialeNominative.C_groupe55 g55 in P_list55Calc_1)
                    {
                        // Group 55 matches on amount, population type, assignment code and
                        // assignment period, all as strings. Only the first unmatched declared
                        // line is consumed.
                        if (P_list55Decl_1.Where(c => c.v001Montant == g55.v001Montant && c.v002TypePopu == g55.v002TypePopu && c.v003CodeAffec == g55.v003CodeAffec && c.v004PeriodeAffec == g55.v004PeriodeAffec && c.traite != "OK").Count() >0)
                        {
                            P_list55Decl_1.Where(c => c.v001Montant == g55.v001Montant && c.v002TypePopu == g55.v002TypePopu && c.v003CodeAffec == g55.v003CodeAffec && c.v004PeriodeAffec == g55.v004PeriodeAffec && c.traite != "OK").First().traite = "OK";
                            g55.traite = "OK";
                        }
                        else
                        {
                            // For a group 55 line the difference is taken against the first
                            // unmatched declared line with the same type, code and period only,
                            // even when several declared lines share that key.
                            if (P_list55Decl_1.Where(c => c.v002TypePopu == g55.v002TypePopu && c.v003CodeAffec == g55.v003CodeAffec && c.v004PeriodeAffec == g55.v004PeriodeAffec && c.traite != "OK").Count() > 0)
                            {
                               
                                    // The result keeps the dot format. Example: 300.00 - 120.50
                                    // gives "179.50".
                                    g55.v001Montant = (Convert.ToDecimal(g55.v001Montant.Replace(".", ",")) - Convert.ToDecimal(P_list55Decl_1.Where(c => c.v002TypePopu == g55.v002TypePopu && c.v003CodeAffec == g55.v003CodeAffec && c.v004PeriodeAffec == g55.v004PeriodeAffec && c.traite != "OK").First().v001Montant.Replace(".", ","))).ToString().Replace(",", ".");
                                    // This marking must come after the subtraction above. Both use
                                    // the same query, and marking first would make First return
                                    // the next declared line instead of the one already
                                    // subtracted.
                                    P_list55Decl_1.Where(c => c.v002TypePopu == g55.v002TypePopu && c.v003CodeAffec == g55.v003CodeAffec && c.v004PeriodeAffec == g55.v004PeriodeAffec && c.traite != "OK").First().traite = "OK";
                                    g55.traite = "OK";
                                    // Unlike group 20, no rounding and no clamp on negative values
                                    // apply here, so the difference can be negative. Example:
                                    // 120.00 - 300.00 gives "-180.00".
                                    P_list55Diff_1.Add(g55);
                                
                            }
                        }
                    }
                    #endregion

                    // Computed group 55 lines are not flagged in this loop, and they are added at
                    // their full amount.
                    foreach (C_DeclarationSocialeNominative.C_groupe55 g55  in P_list55Calc_1.Where(c => c.traite != "OK"))
                    {
                        P_list55Diff_1.Add(g55);
                    }

                    // Declared group 55 lines consumed by neither an exact match nor a key match
                    // go out negated, and the declared object itself is changed and added.
                    foreach (C_DeclarationSocialeNominative.C_groupe55 g55 in P_list55Decl_1.Where(c => c.traite != "OK"))
                    {
                        decimal bou;
                        // Unlike group 20, this negated value is written with ToString alone, so
                        // it keeps the culture's decimal separator instead of a dot.
                        bou = -Convert.ToDecimal(g55.v001Montant.Replace(".", ","));
                        g55.v001Montant = bou.ToString();
                        P_list55Diff_1.Add(g55);
                    }


                    #region Groupe22
                    // Only the exact-match branch marks the computed group 22 line, and nothing
                    // after this loop reads P_list22Calc_1 again.
                    foreach (C_DeclarationSocialeNominative.C_groupe22 g22 in P_list22Calc_1)
                    {

                       
                        // Group 22 keys on organisation, assigned entity and start date; the
                        // contribution amount is added to that key only for an exact match.
                        if (P_list22Decl_1.Where(c => c.v001idOrg == g22.v001idOrg && c.v002EntitéAffec == g22.v002EntitéAffec && c.v003DebutRatt == g22.v003DebutRatt && c.v005MontantCot ==g22.v005MontantCot && c.traite != "OK").Count() >0)
                        {
                            P_list22Decl_1.Where(c => c.v001idOrg == g22.v001idOrg && c.v002EntitéAffec == g22.v002EntitéAffec && c.v003DebutRatt == g22.v003DebutRatt && c.v005MontantCot == g22.v005MontantCot && c.traite != "OK").First().traite = "OK";
                            g22.traite = "OK";
                        }
                        else
                        {
                            // Unlike groups 20, 51 and 52, every declared line with the key is
                            // used, not just the first. Example: a computed 500 against declared
                            // 200 and 150 gives two diff lines, 300 and 350.
                            List<C_DeclarationSocialeNominative.C_groupe22> lstG22 = P_list22Decl_1.Where(c => c.v001idOrg == g22.v001idOrg && c.v002EntitéAffec == g22.v002EntitéAffec && c.v003DebutRatt == g22.v003DebutRatt && c.traite != "OK").ToList();
                            if (lstG22.Count()>0)
                            {
                                // Here the declared line is the object changed and added, holding
                                // computed minus declared rounded to a whole unit. The computed
                                // g22 is not flagged; declared lines are marked OK once used.
                                foreach (C_groupe22 g22dsn in lstG22)
                                {
                                    decimal bou;
                                    bou = Convert.ToDecimal(g22.v005MontantCot.Replace(".", ",")) - Convert.ToDecimal(g22dsn.v005MontantCot.Replace(".", ","));
                                    // Rounding to a whole unit away from zero: -12.5 becomes -13
                                    // and 12.49 becomes 12.
                                    bou = Decimal.Round(bou, MidpointRounding.AwayFromZero);
                                    // The declared object's amount is overwritten, so after this
                                    // line P_list22Decl_1 holds the difference and no longer the
                                    // declared value.
                                    g22dsn.v005MontantCot = bou.ToString().Replace(",",".");
                                    g22dsn.traite = "OK";
                                    P_list22Diff_1.Add(g22dsn);

                                }
                            }
                            else
                            {
                                // No declared line has the key, so the computed group 22 line is
                                // added as is. Declared group 22 lines that were never matched are
                                // not negated anywhere.
                                P_list22Diff_1.Add(g22);
                            }


                        }
                    }
                    #endregion


                    #region GroupeCotAgregee
                    // Computed aggregated lines are never marked. Each is handled once by this
                    // loop, and the computed object goes into the diff list only when it has no
                    // candidate.
                    foreach (C_DeclarationSocialeNominative.C_groupe23 g23 in P_listCotAgregeeCalc_1)
                    {

                        
                        // val006CodeInseeCommune is used as the processed marker for the
                        // aggregated contribution lines; an exact match sets it to "OK" on the
                        // declared line. This match does not skip lines already marked, so the
                        // same declared line can be taken twice.
                        if (P_listCotAgregeeDecl_1.Where(c => c.val001CodeCotisation == g23.val001CodeCotisation && c.val002QualifiantAssiette == g23.val002QualifiantAssiette && c.val003TauxCotisation == g23.val003TauxCotisation && c.val004MtAssiette== g23.val004MtAssiette && c.val005MtCotisation ==g23.val005MtCotisation).Count() >0)
                        {
                            // An exact match leaves the computed line out of the diff list
                            // entirely, and the marked declared line is skipped by the negation
                            // pass at the end of the region.
                            P_listCotAgregeeDecl_1.Where(c => c.val001CodeCotisation == g23.val001CodeCotisation && c.val002QualifiantAssiette == g23.val002QualifiantAssiette && c.val003TauxCotisation == g23.val003TauxCotisation && c.val004MtAssiette == g23.val004MtAssiette && c.val005MtCotisation == g23.val005MtCotisation).First().val006CodeInseeCommune = "OK";
                        }
                        else
                        {

                            // Candidates share the contribution code and base qualifier. For
                            // qualifier "920" with one of the four codes listed below, the rate
                            // must also be equal.
                            List<C_DeclarationSocialeNominative.C_groupe23> lstg23 = P_listCotAgregeeDecl_1.Where(c => c.val001CodeCotisation == g23.val001CodeCotisation && c.val002QualifiantAssiette == g23.val002QualifiantAssiette).ToList();
                            // The narrower list replaces the wider one only for the four codes
                            // tested below. For any other code with qualifier "920", a declared
                            // line with a different rate is still a candidate.
                            if (g23.val002QualifiantAssiette == "920")
                            {
                                if (g23.val001CodeCotisation == "100" || g23.val001CodeCotisation == "726" || g23.val001CodeCotisation == "296" || g23.val001CodeCotisation == "963")
                                {
                                    // If no declared line has the same rate, lstg23 becomes empty
                                    // and the computed line goes out whole. Declared lines with
                                    // another rate, if not used elsewhere, are then negated by the
                                    // final pass.
                                    lstg23 = P_listCotAgregeeDecl_1.Where(c => c.val001CodeCotisation == g23.val001CodeCotisation && c.val002QualifiantAssiette == g23.val002QualifiantAssiette && c.val003TauxCotisation == g23.val003TauxCotisation).ToList();
                                }
                            }

                            // Each candidate gets its own comparison, so one computed line facing
                            // two declared lines can produce two difference lines.
                            if (lstg23.Count() > 0)
                            {
                                foreach (C_groupe23 g2323dsn in lstg23)
                                {
                                    // bolMouv records whether the base or the amount changed. A
                                    // candidate that differs in neither produces no line.
                                    Boolean bolMouv = false;
                                    // A fresh line carries the difference, so the declared and
                                    // computed objects keep their amounts. Both amounts start at
                                    // "0" and only the fields that differ are filled.
                                    C_DeclarationSocialeNominative.C_groupe23 g2323 = new C_DeclarationSocialeNominative.C_groupe23();
                                    g2323.val001CodeCotisation = g23.val001CodeCotisation;
                                    g2323.val002QualifiantAssiette = g23.val002QualifiantAssiette;
                                    g2323.val003TauxCotisation = g23.val003TauxCotisation;
                                    g2323.val004MtAssiette = "0";
                                    g2323.val005MtCotisation = "0";
                                    // The period is copied from the computed line, so a difference
                                    // line carries the computed period and not the declared one.
                                    g2323.valDebutPeriode = g23.valDebutPeriode;
                                    // The base difference is taken only when both bases are
                                    // non-blank; a blank base on either side leaves the base at
                                    // "0". Trim throws if either base is null.
                                    if (!string.IsNullOrEmpty(g2323dsn.val004MtAssiette.Trim()) && !string.IsNullOrEmpty(g23.val004MtAssiette.Trim()) && g2323dsn.val004MtAssiette != g23.val004MtAssiette)
                                    {
                                        decimal bou;
                                        // Example: a computed base of 1500.60 and a declared base
                                        // of 1500.00 give 0.60, which rounds to 1.
                                        bou = (g23.val004MtAssiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(g23.val004MtAssiette.Replace(".", ","))) - (g2323dsn.val004MtAssiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(g2323dsn.val004MtAssiette.Replace(".", ",")));
                                        // Example: 0.5 becomes 1 and -0.5 becomes -1, since
                                        // midpoints round away from zero.
                                        bou = Decimal.Round(bou, MidpointRounding.AwayFromZero);
                                        // The rounded value is written with ToString alone, so the
                                        // base has no decimal part and no dot swap is applied.
                                        g2323.val004MtAssiette = bou.ToString();
                                        bolMouv = true;
                                    }
                                    // The comparison is on strings, so "10.0" against "10.00"
                                    // counts as a change. The difference is then 0, yet bolMouv is
                                    // set and a line with amount "0" is added.
                                    if (g2323dsn.val005MtCotisation != g23.val005MtCotisation)
                                    {
                                        decimal bou;
                                        // Here a blank amount on either side counts as 0, unlike
                                        // the base above. Example: a computed "" and a declared
                                        // "80.40" give -80.40, which rounds to -80.
                                        bou = (g23.val005MtCotisation.Trim().Length == 0 ? 0 : Convert.ToDecimal(g23.val005MtCotisation.Replace(".", ","))) - (g2323dsn.val005MtCotisation.Trim().Length == 0 ? 0 : Convert.ToDecimal(g2323dsn.val005MtCotisation.Replace(".", ",")));
                                        bou = Decimal.Round(bou, MidpointRounding.AwayFromZero);
                                        g2323.val005MtCotisation = bou.ToString();
                                        bolMouv = true;
                                    }

                                    if (bolMouv == true)
                                    {
                                        // From February 2021 onward a difference on code 726 is
                                        // computed but not added; the declared line is still
                                        // marked OK below.
                                        if (debutPeriode >= Convert.ToDateTime("01/02/2021") && g2323.val001CodeCotisation =="726")
                                        {
                                          //on ne tient pas compte
                                        }
                                        else
                                        {
                                            // Reached for any code other than 726, and for 726
                                            // when debutPeriode is before the threshold tested
                                            // above.
                                            P_listCotAgregeeDiff_1.Add(g2323);
                                        }
                                       
                                    }

                                    // The declared line is marked even when no difference was
                                    // added, so it is not also negated in the pass below.
                                    g2323dsn.val006CodeInseeCommune = "OK";

                                    

                                }
                            }
                            else
                            {
                                // A computed line with no candidate goes out at its full base and
                                // amount.
                                P_listCotAgregeeDiff_1.Add(g23);
                            }
                        }
                    }

                    // Declared aggregated lines never matched are negated. A blank amount is left
                    // blank rather than turned into 0.
                    List<C_DeclarationSocialeNominative.C_groupe23> lstCot = P_listCotAgregeeDecl_1.Where(c => c.val006CodeInseeCommune != "OK").ToList();
                    if (lstCot.Count() > 0)
                    {
                        foreach (C_DeclarationSocialeNominative.C_groupe23 g23 in lstCot)
                        {
                            if (g23.val004MtAssiette.Trim().Length > 0)
                            {
                                decimal bou;
                                // The base is negated without rounding, unlike the rounded
                                // differences above. Example: "1500.60" becomes -1500.60.
                                bou = -Convert.ToDecimal(g23.val004MtAssiette.Replace(".", ","));
                                g23.val004MtAssiette = bou.ToString();
                            }

                            if (g23.val005MtCotisation.Trim().Length > 0)
                            {
                                decimal bou;
                                bou = -Convert.ToDecimal(g23.val005MtCotisation.Replace(".", ","));
                                g23.val005MtCotisation = bou.ToString();
                            }

                            // A missing period is filled as MM/yyyy from debutPeriode. Example:
                            // March 2024 gives "03/2024".
                            if (string.IsNullOrEmpty(g23.valDebutPeriode))
                            {
                                string mois = "";
                                if (debutPeriode.Month < 10)
                                {
                                    // Months below 10 get a leading zero, so the month always has
                                    // two digits.
                                    mois = "0" + debutPeriode.Month;
                                }
                                else
                                {
                                    mois = debutPeriode.Month.ToString();
                                }
                                g23.valDebutPeriode = mois + "/" + debutPeriode.Year;
                            }

                        }

                        // The negated declared objects are appended after all the computed and
                        // difference lines of this group.
                        P_listCotAgregeeDiff_1.AddRange(lstCot);
                    }



                    #endregion




                }

                #region 50
                // In this mode every computed line of groups 50 to 81 is set to zero before
                // comparison, so the differences below become minus the declared amounts. Group 51
                // hours are blanked, which skips the hours difference below.
                if (FormCreerDeclaration.regul_50_inverse == true)   //toutes les lignes de 50 calculée doivent être répété en DSN avec montant net à 0
                {

                    // The zeroing changes P_list50Calc_1 in place before the group 50 comparison.
                    // An exact match then needs a declared line whose net taxable pay, net paid
                    // and PAS are also exactly "0" as strings, so a declared "0.00" falls to the
                    // difference branch.
                    foreach (var g50 in P_list50Calc_1)
                    {
                        g50.val002RemunerationNetteFiscale = "0";
                        g50.val004MontantNetVersé = "0";
                        g50.val009MontantPAS = "0";
                    }

                    foreach (C_DeclarationSocialeNominative.C_groupe51 g51 in P_list51Calc_1)
                    {
                        g51.val012NombresHeures = "";
                        g51.val013Montant = "0";
                    }

                    foreach (C_DeclarationSocialeNominative.C_groupe52 g52 in P_list52Calc_1)
                    {
                        g52.val002Montant = "0";
                    }

                    foreach (C_DeclarationSocialeNominative.C_groupe54 g54 in P_list54Calc_1)
                    {
                        g54.val002Montant = "0";
                    }

                    foreach (C_DeclarationSocialeNominative.C_groupe58 g58 in P_list58Calc_1)
                    {
                        g58.v004montant = "0";
                    }

                    // Groups 78, 79 and 81 are zeroed here but compared only in the inverse region
                    // at the end, because their normal region is skipped in this mode.
                    foreach (C_DeclarationSocialeNominative.C_groupe78 g78 in P_list78Calc_1)
                    {
                        g78.v004Montant = "0";
                    }

                    foreach (C_DeclarationSocialeNominative.C_groupe79 g79 in P_list79Calc_1)
                    {
                        g79.v004Montant = "0";
                    }

                    foreach (C_DeclarationSocialeNominative.C_groupe81 g81 in P_list81Calc_1)
                    {
                        g81.v003assiette = "0";
                        g81.v004montant = "0";
                    }


                }



                // Group 50 always runs, whatever the mode.
                foreach (C_DeclarationSocialeNominative.C_groupe50 g50_Calc in P_list50Calc_1)
                {
                    // Net taxable pay is compared twice in this condition. Employee, job, net
                    // paid, PAS amount and rate are also compared, all as strings.
                    if (P_list50Decl_1.Where(c => c.numSalarie == g50_Calc.numSalarie && c.val002RemunerationNetteFiscale == g50_Calc.val002RemunerationNetteFiscale && c.numEmploi == g50_Calc.numEmploi && c.val004MontantNetVersé == g50_Calc.val004MontantNetVersé && c.val002RemunerationNetteFiscale == g50_Calc.val002RemunerationNetteFiscale && c.val009MontantPAS == g50_Calc.val009MontantPAS && c.val006Taux == g50_Calc.val006Taux && c.traite != "OK").Count() > 0)
                    {
                        // The line marked OK here is the declared line that satisfied the full
                        // match above.
                        P_list50Decl_1.Where(c => c.numSalarie == g50_Calc.numSalarie && c.val002RemunerationNetteFiscale == g50_Calc.val002RemunerationNetteFiscale && c.numEmploi == g50_Calc.numEmploi && c.val004MontantNetVersé == g50_Calc.val004MontantNetVersé && c.val009MontantPAS == g50_Calc.val009MontantPAS && c.val006Taux == g50_Calc.val006Taux && c.traite != "OK").First().traite = "OK";
                        // Both sides are consumed, so neither shows up in P_list50Diff_1.
                        g50_Calc.traite = "OK";
                    }
                    else
                    {
                        // The fallback key is only employee and job, so every amount field is
                        // recomputed even when only one of them differs. Declared group 50 lines
                        // never reached here are not revisited after this loop.
                        List<C_groupe50> lst50Decl_1_897 = P_list50Decl_1.Where(c => c.numSalarie == g50_Calc.numSalarie && c.numEmploi == g50_Calc.numEmploi && c.traite != "OK").ToList();
                        if (lst50Decl_1_897.Count > 0)
                        {
                            // Every unmatched declared line for the same employee and job is
                            // overwritten with computed minus declared and added. The declared
                            // objects become the diff lines, and they are marked OK.
                            foreach (C_groupe50 g50DecLigneProbleme in lst50Decl_1_897)
                            {
                                // g50Decl_1 refers to the same object as the loop variable, so the
                                // declared line itself is overwritten and becomes the diff line.
                                C_groupe50 g50Decl_1 = g50DecLigneProbleme;
                                // Inside the loop, the computed line is marked once for each
                                // candidate. Marking it again changes nothing.
                                g50_Calc.traite = "OK";
                                g50Decl_1.traite = "OK";

                                // Here a blank net taxable pay on either side makes
                                // Convert.ToDecimal throw; only the PAS below treats blank as 0.
                                // Example: a computed "2000.00" and a declared "1850.50" give
                                // "149.50", with no rounding.
                                g50Decl_1.val002RemunerationNetteFiscale = (Convert.ToDecimal(g50_Calc.val002RemunerationNetteFiscale.Replace(".", ",")) - Convert.ToDecimal(g50DecLigneProbleme.val002RemunerationNetteFiscale.Replace(".", ","))).ToString().Replace(",", ".");
                                g50Decl_1.val004MontantNetVersé = (Convert.ToDecimal(g50_Calc.val004MontantNetVersé.Replace(".", ",")) - Convert.ToDecimal(g50DecLigneProbleme.val004MontantNetVersé.Replace(".", ","))).ToString().Replace(",", ".");
                                decimal g50_Calc_PAS = 0;
                                // A null or blank PAS counts as 0 on either side. Example: a
                                // computed PAS of "45.10" with a declared PAS of "" gives "45.10".
                                if (g50_Calc != null && g50_Calc.val009MontantPAS != null && g50_Calc.val009MontantPAS.Trim().Length > 0)
                                {
                                    g50_Calc_PAS = Convert.ToDecimal(g50_Calc.val009MontantPAS.Replace(".", ","));
                                }

                                decimal g50_DecLigneProbleme_PAS = 0;
                                if (g50DecLigneProbleme != null && g50DecLigneProbleme.val009MontantPAS != null && g50DecLigneProbleme.val009MontantPAS.Trim().Length > 0)
                                {
                                    g50_DecLigneProbleme_PAS = Convert.ToDecimal(g50DecLigneProbleme.val009MontantPAS.Replace(".", ","));
                                }
                                // The rate val006Taux is not rewritten, so the diff line keeps the
                                // declared rate even when it differs from the computed one.
                                g50Decl_1.val009MontantPAS = (g50_Calc_PAS - g50_DecLigneProbleme_PAS).ToString().Replace(",", ".");

                                P_list50Diff_1.Add(g50Decl_1);
                            }
                        }
                        else
                        {
                            // With no declared line for the employee and job, the computed line
                            // goes out whole. In inverse mode its amounts are the zeros set at the
                            // top of the region.
                            C_DeclarationSocialeNominative.C_groupe50 g50Calc = g50_Calc;
                            g50_Calc.traite = "OK";
                            P_list50Diff_1.Add(g50Calc);

                        }
                    }

                }


                foreach (C_DeclarationSocialeNominative.C_groupe51 g51 in P_list51Calc_1)
                {

                    // Group 51 keys on employee, contract number and type; hours are not part of
                    // the exact match.
                    if (P_list51Decl_1.Where(c => c.numSalarie == g51.numSalarie && c.val010NumeroContrat == g51.val010NumeroContrat && c.val011Type == g51.val011Type && c.val013Montant == g51.val013Montant && c.traite != "OK").Count() > 0)
                    {
                        P_list51Decl_1.Where(c => c.numSalarie == g51.numSalarie && c.val010NumeroContrat == g51.val010NumeroContrat && c.val011Type == g51.val011Type && c.val013Montant == g51.val013Montant && c.traite != "OK").First().traite = "OK";
                        g51.traite = "OK";
                    }
                    else
                    {
                        // Candidates share employee, contract number and type. The amount is
                        // dropped from the key, so any unmatched declared line for that contract
                        // and type qualifies.
                        List<C_groupe51> lst51Decl_1_897 = P_list51Decl_1.Where(c => c.numSalarie == g51.numSalarie && c.val010NumeroContrat == g51.val010NumeroContrat && c.val011Type == g51.val011Type && c.traite != "OK").ToList();
                        if (lst51Decl_1_897.Count > 0)
                        {
                            // Only the first declared candidate is adjusted. Other candidates stay
                            // unmatched, and declared group 51 lines left over are never negated.
                            C_DeclarationSocialeNominative.C_groupe51 g51Decl_1 = lst51Decl_1_897.FirstOrDefault();
                            // The list is non-empty at this point, so FirstOrDefault returns a
                            // line. The check only guards the rewrite below.
                            if (g51Decl_1 != null)
                            {
                                // Hours are subtracted only when the computed hours are non-blank;
                                // otherwise the declared hours are kept unchanged on the diff
                                // line.
                                if (g51.val012NombresHeures.Trim().Length > 0)
                                {
                                    // Example: computed hours "151.67" and declared hours "140"
                                    // give 11.67. Blank declared hours count as 0.
                                    g51Decl_1.val012NombresHeures = (Convert.ToDecimal(g51.val012NombresHeures.Replace(".", ",")) - (g51Decl_1.val012NombresHeures.Trim().Length == 0 ? 0 : Convert.ToDecimal(g51Decl_1.val012NombresHeures.Replace(".", ",")))).ToString();
                                }
                                // Group 51, 52, 54 and 58 differences are written with ToString
                                // alone, so they keep the culture's separator instead of a dot.
                                g51Decl_1.val013Montant = (Convert.ToDecimal(g51.val013Montant.Replace(".", ",")) - Convert.ToDecimal(g51Decl_1.val013Montant.Replace(".", ","))).ToString();
                                g51.traite = "OK";
                                P_list51Diff_1.Add(g51Decl_1);
                            }
                        }
                        else
                        {
                            C_DeclarationSocialeNominative.C_groupe51 g51Calc = g51;
                            // The computed object is added whole. In inverse mode its hours are
                            // blank and its amount is "0".
                            P_list51Diff_1.Add(g51Calc);

                            g51.traite = "OK";
                        }
                    }
                }


                // Group 52 keys on employee, job and type. The amount joins the key only for the
                // exact match.
                foreach (C_DeclarationSocialeNominative.C_groupe52 g52 in P_list52Calc_1)
                {

                    if (P_list52Decl_1.Where(c => c.numSalarie == g52.numSalarie && c.numEmploi == g52.numEmploi && c.val001Type == g52.val001Type && c.val002Montant == g52.val002Montant && c.traite != "OK").Count() > 0)
                    {
                        P_list52Decl_1.Where(c => c.numSalarie == g52.numSalarie && c.numEmploi == g52.numEmploi && c.val001Type == g52.val001Type && c.val002Montant == g52.val002Montant && c.traite != "OK").First().traite = "OK";
                        g52.traite = "OK";

                    }
                    else
                    {
                        // FirstOrDefault gives null when no unmatched declared line shares the
                        // key, and that null routes the computed line to the whole-line branch.
                        C_DeclarationSocialeNominative.C_groupe52 g52Decl_1_897 = P_list52Decl_1.Where(c => c.numSalarie == g52.numSalarie && c.val001Type == g52.val001Type && c.numEmploi == g52.numEmploi && c.traite != "OK").FirstOrDefault();

                        if (g52Decl_1_897 != null)
                        {
                            // The declared amount becomes computed minus declared, with no
                            // rounding. Example: 300.00 and 280.25 give 19.75, written with
                            // ToString alone.
                            g52Decl_1_897.val002Montant = (Convert.ToDecimal(g52.val002Montant.Replace(".", ",")) - Convert.ToDecimal(g52Decl_1_897.val002Montant.Replace(".", ","))).ToString();
                            g52.traite = "OK";
                            P_list52Diff_1.Add(g52Decl_1_897);
                        }
                        else
                        {
                            C_DeclarationSocialeNominative.C_groupe52 g52Calc = g52;
                            P_list52Diff_1.Add(g52Calc);

                            g52.traite = "OK";
                        }

                    }



                }


                // Only group 52 negates declared lines left unmatched; leftovers in groups 54 and
                // 58 produce no line.
                foreach (C_DeclarationSocialeNominative.C_groupe52 g52 in P_list52Decl_1.Where(c => c.traite != "OK").ToList())
                {
                    // Unlike groups 78, 79 and 81, no blank check comes before this negation, so a
                    // blank declared amount throws here.
                    g52.val002Montant = (-Convert.ToDecimal(g52.val002Montant.Replace(".", ","))).ToString();
                    P_list52Diff_1.Add(g52);
                }




                // Group 54 follows the same three-way rule as group 52, on the same key fields.
                foreach (C_DeclarationSocialeNominative.C_groupe54 g54 in P_list54Calc_1)
                {

                    if (P_list54Decl_1.Where(c => c.numSalarie == g54.numSalarie && c.numEmploi == g54.numEmploi && c.val001Type == g54.val001Type && c.val002Montant == g54.val002Montant && c.traite != "OK").Count() > 0)
                    {
                        P_list54Decl_1.Where(c => c.numSalarie == g54.numSalarie && c.numEmploi == g54.numEmploi && c.val001Type == g54.val001Type && c.val002Montant == g54.val002Montant && c.traite != "OK").First().traite = "OK";
                        g54.traite = "OK";

                    }
                    else
                    {

                        C_DeclarationSocialeNominative.C_groupe54 g54Decl_1_897 = P_list54Decl_1.Where(c => c.numSalarie == g54.numSalarie && c.numEmploi == g54.numEmploi && c.val001Type == g54.val001Type && c.traite != "OK").FirstOrDefault();

                        if (g54Decl_1_897 != null)
                        {
                            // Example: in inverse mode, a computed "0" against a declared "42.00"
                            // gives -42.00, so the declared amount is cancelled.
                            g54Decl_1_897.val002Montant = (Convert.ToDecimal(g54.val002Montant.Replace(".", ",")) - Convert.ToDecimal(g54Decl_1_897.val002Montant.Replace(".", ","))).ToString();
                            g54.traite = "OK";
                            // The declared object, now holding the difference, is the one added to
                            // P_list54Diff_1.
                            P_list54Diff_1.Add(g54Decl_1_897);
                        }
                        else
                        {
                            C_DeclarationSocialeNominative.C_groupe54 g54Calc = g54;

                            P_list54Diff_1.Add(g54Calc);

                            g54.traite = "OK";
                        }

                    }



                }




                // Group 58 applies the group 52 rule with type v003type and amount v004montant.
                foreach (C_DeclarationSocialeNominative.C_groupe58 g58 in P_list58Calc_1)
                {

                    if (P_list58Decl_1.Where(c => c.numSalarie == g58.numSalarie && c.numEmploi == g58.numEmploi && c.v003type == g58.v003type && c.v004montant == g58.v004montant && c.traite != "OK").Count() > 0)
                    {
                        P_list58Decl_1.Where(c => c.numSalarie == g58.numSalarie && c.numEmploi == g58.numEmploi && c.v003type == g58.v003type && c.v004montant == g58.v004montant && c.traite != "OK").First().traite = "OK";
                        g58.traite = "OK";

                    }
                    else
                    {

                        C_DeclarationSocialeNominative.C_groupe58 g58Decl_1_897 = P_list58Decl_1.Where(c => c.numSalarie == g58.numSalarie && c.numEmploi == g58.numEmploi && c.v003type == g58.v003type && c.traite != "OK").FirstOrDefault();

                        if (g58Decl_1_897 != null)
                        {
                            // Example: a computed 75.5 and a declared 70 give 5.5.
                            g58Decl_1_897.v004montant = (Convert.ToDecimal(g58.v004montant.Replace(".", ",")) - Convert.ToDecimal(g58Decl_1_897.v004montant.Replace(".", ","))).ToString();
                            g58.traite = "OK";
                            P_list58Diff_1.Add(g58Decl_1_897);
                        }
                        else
                        {
                            C_DeclarationSocialeNominative.C_groupe58 g58Calc = g58;
                            
                            P_list58Diff_1.Add(g58Calc);

                            g58.traite = "OK";
                        }

                    }



                }

                #endregion


                #region Calcul des 78 79 et 81
                // The normal and inverse passes for groups 78, 79 and 81 share the same logic. The
                // inverse pass works on computed amounts already zeroed above. In both, code base
                // "31" is excluded from group 78.
                if (FormCreerDeclaration.regul_50_inverse == false)
                {
                    // Computed group 78 lines are never marked in this pass. Each is handled once,
                    // and only the declared lines carry traite.
                    foreach (C_groupe78 g78 in P_list78Calc_1)
                    {
                        // This match does not check traite, so a declared line already consumed
                        // can match again.
                        if (P_list78Decl_1.Where(c => c.numSalarie == g78.numSalarie && c.numEmploi == g78.numEmploi && c.v001CodeBase == g78.v001CodeBase && c.v004Montant == g78.v004Montant && c.v001CodeBase !="31").Count() > 0)
                        {
                            P_list78Decl_1.Where(c => c.numSalarie == g78.numSalarie && c.numEmploi == g78.numEmploi && c.v001CodeBase == g78.v001CodeBase && c.v004Montant == g78.v004Montant && c.v001CodeBase != "31").First().traite = "OK";
                            // When the aggregated diff contains contribution code 772, a base 07
                            // line that matched exactly is still sent with a zero amount. That
                            // zero is written "0,00" with a comma, unlike the "0.00" used
                            // elsewhere.
                            if (P_listCotAgregeeDiff_1.FirstOrDefault(cot=> cot.val001CodeCotisation=="772")!=null)
                            {
                                // The 772 test above reads P_listCotAgregeeDiff_1, which this mode
                                // filled earlier in the same call. Moving the aggregated region
                                // after this one would change which base 07 lines are sent.
                                if (g78.v001CodeBase == "07")
                                {
                                    // A new object is built instead of reusing g78, so the
                                    // computed line keeps its own amount.
                                    C_DeclarationSocialeNominative.C_groupe78 G78 = new C_groupe78();
                                    G78.numSalarie = g78.numSalarie;
                                    G78.numEmploi = g78.numEmploi;
                                    G78.v001CodeBase = g78.v001CodeBase;
                                    G78.v002DebutPeriode = g78.v002DebutPeriode;
                                    G78.v003FinPeriode = g78.v003FinPeriode;
                                    G78.v004Montant = "0,00";
                                    P_list78Diff_1.Add(G78);

                                }

                            }

                        }
                        else
                        {
                            // The fallback key drops the amount but keeps employee, job and base
                            // code.
                            List<C_DeclarationSocialeNominative.C_groupe78> lstG78Decl_1 = P_list78Decl_1.Where(c => c.numSalarie == g78.numSalarie && c.numEmploi == g78.numEmploi && c.v001CodeBase == g78.v001CodeBase && c.v001CodeBase != "31").ToList();

                            if (lstG78Decl_1.Count() > 0)
                            {
                                // Each declared line with the same key gets a new diff line
                                // holding computed minus declared. Equal amounts add nothing, but
                                // the declared line is still marked OK.
                                foreach (C_groupe78 g78G78dsn in lstG78Decl_1)
                                {
                                    // A fresh object is made for each declared line, so the
                                    // declared line keeps its amount and only its traite changes.
                                    C_DeclarationSocialeNominative.C_groupe78 G78PBInverse = new C_groupe78();
                                    G78PBInverse.numSalarie = g78G78dsn.numSalarie;
                                    G78PBInverse.numEmploi = g78G78dsn.numEmploi;
                                    G78PBInverse.v001CodeBase = g78G78dsn.v001CodeBase;
                                    G78PBInverse.v002DebutPeriode = g78G78dsn.v002DebutPeriode;
                                    G78PBInverse.v003FinPeriode = g78G78dsn.v003FinPeriode;

                                    // The test is a string comparison, so "100.0" against "100.00"
                                    // counts as different. It then adds a line whose amount is
                                    // 0.00.
                                    if (g78G78dsn.v004Montant != g78.v004Montant)
                                    {
                                        decimal bou;
                                        bou = Convert.ToDecimal(g78.v004Montant.Replace(".", ",")) - Convert.ToDecimal(g78G78dsn.v004Montant.Replace(".", ","));
                                        // No rounding here, unlike group 22 and the aggregated
                                        // contributions.
                                        G78PBInverse.v004Montant = bou.ToString();
                                        P_list78Diff_1.Add(G78PBInverse);
                                    }
                                    // The line is marked even when the amounts were equal, which
                                    // keeps it out of the negation pass below, where it would
                                    // otherwise be cancelled.
                                    g78G78dsn.traite = "OK";

                                }
                            }
                            else
                            {
                                // Base 31 never matches the declared queries, so this check is
                                // what keeps a computed base 31 line out of the diff list.
                                if (g78.v001CodeBase != "31")
                                {
                                    P_list78Diff_1.Add(g78);
                                }
                                
                            }
                        }

                    }


                    // Unmatched declared group 78 lines other than base 31 are negated in place
                    // and added.
                    List<C_DeclarationSocialeNominative.C_groupe78> lstG78Decl_1PbInverse = P_list78Decl_1.Where(c => c.traite != "OK" && c.v001CodeBase != "31").ToList();
                    if (lstG78Decl_1PbInverse.Count() > 0)
                    {
                        foreach (C_DeclarationSocialeNominative.C_groupe78 g78 in lstG78Decl_1PbInverse)
                        {
                            // A blank declared amount stays blank rather than being negated.
                            if (g78.v004Montant.Trim().Length > 0)
                            {
                                decimal bou;
                                bou = -Convert.ToDecimal(g78.v004Montant.Replace(".", ","));
                                g78.v004Montant = bou.ToString();
                            }
                        }

                        // These declared lines are appended after the lines from the group 78
                        // loop. The group 79 and 81 passes can still append zero group 78 lines
                        // later.
                        P_list78Diff_1.AddRange(lstG78Decl_1PbInverse);
                    }


                    //g79

                    foreach (C_DeclarationSocialeNominative.C_groupe79 g79 in P_list79Calc_1)
                    {
                        // The exact match includes codeBase, and the line marked OK is picked
                        // with the same codeBase.
                        if (P_list79Decl_1.Where(c => c.numSalarie == g79.numSalarie && c.numEmploi == g79.numEmploi && c.v001Type == g79.v001Type && c.v004Montant == g79.v004Montant && c.codeBase==g79.codeBase).Count() > 0)
                        {
                            // The computed group 79 line is not marked in any branch. Only
                            // declared lines carry traite.
                            P_list79Decl_1.Where(c => c.numSalarie == g79.numSalarie && c.numEmploi == g79.numEmploi && c.v001Type == g79.v001Type && c.v004Montant == g79.v004Montant && c.codeBase == g79.codeBase).First().traite = "OK";
                        }
                        else
                        {
                            // Candidates share employee, job, type and codeBase. Only the amount
                            // is dropped from the exact key.
                            List<C_DeclarationSocialeNominative.C_groupe79> lstG79Decl_1 = P_list79Decl_1.Where(c => c.numSalarie == g79.numSalarie && c.numEmploi == g79.numEmploi && c.v001Type == g79.v001Type && c.codeBase == g79.codeBase).ToList();

                            if (lstG79Decl_1.Count() > 0)
                            {
                                foreach (C_groupe79 g79Decl_1 in lstG79Decl_1)
                                {
                                    C_DeclarationSocialeNominative.C_groupe79 G79PbInverse = new C_groupe79();
                                    G79PbInverse.numSalarie = g79Decl_1.numSalarie;
                                    G79PbInverse.numEmploi = g79Decl_1.numEmploi;
                                    G79PbInverse.v001Type = g79Decl_1.v001Type;
                                    // Only these four fields and the amount are set on the diff
                                    // line. Any other field keeps the value a new C_groupe79
                                    // starts with.
                                    G79PbInverse.codeBase = g79Decl_1.codeBase;
                                    
                                    if (g79Decl_1.v004Montant != g79.v004Montant)
                                    {
                                        decimal bou;
                                        bou = Convert.ToDecimal(g79.v004Montant.Replace(".", ",")) - Convert.ToDecimal(g79Decl_1.v004Montant.Replace(".", ","));
                                        G79PbInverse.v004Montant = bou.ToString();
                                        P_list79Diff_1.Add(G79PbInverse);
                                    }



                                    // Marking here, even with equal amounts, stops the negation
                                    // pass after the loop from cancelling this declared line.
                                    g79Decl_1.traite = "OK";

                                }
                            }
                            else
                            {
                                // The computed object is added unchanged, at its full amount.
                                P_list79Diff_1.Add(g79);

                                // A new group 79 line whose base has no group 78 diff line yet
                                // pulls in a zero-amount group 78 line. That line is built from
                                // the first declared group 78 line for that base and employee, so
                                // the base is declared again.
                                if (P_list78Diff_1.FirstOrDefault(l => l.v001CodeBase == g79.codeBase) == null)
                                {
                                    // The lookup uses base and employee only, not job, so it can
                                    // take a declared group 78 line from another job of the same
                                    // employee.
                                    C_DeclarationSocialeNominative.C_groupe78 lstG78Decl_1 = P_list78Decl_1.Where(l => l.v001CodeBase == g79.codeBase && l.numSalarie == g79.numSalarie).FirstOrDefault();
                                    if (lstG78Decl_1 != null)
                                    {
                                        C_DeclarationSocialeNominative.C_groupe78 G78 = new C_groupe78();
                                        G78.numSalarie = lstG78Decl_1.numSalarie;
                                        G78.numEmploi = lstG78Decl_1.numEmploi;
                                        G78.v001CodeBase = lstG78Decl_1.v001CodeBase;
                                        G78.v002DebutPeriode = lstG78Decl_1.v002DebutPeriode;
                                        G78.v003FinPeriode = lstG78Decl_1.v003FinPeriode;
                                        G78.v004Montant = "0.00";
                                        // The test guarding this block checks only the base,
                                        // across all employees. Once any line for that base is in
                                        // P_list78Diff_1, no other employee gets a zero line from
                                        // here.
                                        P_list78Diff_1.Add(G78);
                                    }
                                }


                            }
                        }

                    }


                    // Declared group 79 lines matched neither exactly nor by key are negated.
                    // Unlike group 78, no base is left out.
                    List<C_DeclarationSocialeNominative.C_groupe79> lstG79Decl_1PbInverse = P_list79Decl_1.Where(c => c.traite != "OK").ToList();
                    if (lstG79Decl_1PbInverse.Count() > 0)
                    {
                        foreach (C_DeclarationSocialeNominative.C_groupe79 g79 in lstG79Decl_1PbInverse)
                        {
                            if (g79.v004Montant.Trim().Length > 0)
                            {
                                decimal bou;
                                bou = -Convert.ToDecimal(g79.v004Montant.Replace(".", ","));
                                g79.v004Montant = bou.ToString();
                            }
                        }

                        P_list79Diff_1.AddRange(lstG79Decl_1PbInverse);
                    }

                    foreach (C_DeclarationSocialeNominative.C_groupe81 g81 in P_list81Calc_1)
                    {
                        // Group 81 follows the group 79 rule. A blank base or amount counts as 0
                        // in the difference. Example: a computed amount of "12.00" and a declared
                        // amount of "" give 12.
                        if (P_list81Decl_1.Where(c => c.numSalarie == g81.numSalarie && c.numEmploi == g81.numEmploi && c.v001codeCotisation == g81.v001codeCotisation && c.v002idOrgoSocial == g81.v002idOrgoSocial && c.v003assiette == g81.v003assiette && c.v004montant == g81.v004montant && c.codeBase==g81.codeBase).Count()>0)
                        {
                          P_list81Decl_1.Where(c => c.numSalarie == g81.numSalarie && c.numEmploi == g81.numEmploi && c.v001codeCotisation == g81.v001codeCotisation && c.v002idOrgoSocial == g81.v002idOrgoSocial && c.v003assiette == g81.v003assiette && c.v004montant == g81.v004montant && c.codeBase == g81.codeBase).First().traite = "OK";
                        }
                        else
                        {
                            // The fallback key drops base and amount but keeps cotisation code,
                            // organisation and codeBase.
                            List<C_DeclarationSocialeNominative.C_groupe81> lstG81Decl_1 = P_list81Decl_1.Where(c => c.numSalarie == g81.numSalarie && c.numEmploi == g81.numEmploi && c.v001codeCotisation == g81.v001codeCotisation && c.v002idOrgoSocial == g81.v002idOrgoSocial &&  c.codeBase == g81.codeBase).ToList();

                            if (lstG81Decl_1.Count() > 0)
                            {
                                foreach (C_groupe81 g81Decl_1 in lstG81Decl_1)
                                {
                                    C_DeclarationSocialeNominative.C_groupe81 G81PbInverse = new C_groupe81();
                                    G81PbInverse.numSalarie = g81Decl_1.numSalarie;
                                    G81PbInverse.numEmploi = g81Decl_1.numEmploi;
                                    G81PbInverse.v001codeCotisation = g81Decl_1.v001codeCotisation;
                                    G81PbInverse.v002idOrgoSocial = g81Decl_1.v002idOrgoSocial;
                                    G81PbInverse.codeBase = g81Decl_1.codeBase;
                                    G81PbInverse.v003assiette = g81.v003assiette;
                                    // Computed values are copied first and replaced when either
                                    // base or amount differs. The line is added only in that case.
                                    G81PbInverse.v004montant = g81.v004montant;

                                    if (g81Decl_1.v003assiette != g81.v003assiette || g81Decl_1.v004montant != g81.v004montant)
                                    {
                                        // Example: a computed base "2000" with a declared base
                                        // "1800", and a computed amount "120" with a declared
                                        // amount "110", give a line with base 200 and amount 10.
                                        decimal bouai = (g81.v003assiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(g81.v003assiette.Replace(".", ",")));
                                        decimal g81Decl_1ai = (g81Decl_1.v003assiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(g81Decl_1.v003assiette.Replace(".", ",")));
                                        decimal bou = bouai - g81Decl_1ai;
                                        G81PbInverse.v003assiette = bou.ToString();
                                        decimal bouaiv = (g81.v004montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(g81.v004montant.Replace(".", ",")));
                                        decimal g81Decl_1aiv = (g81Decl_1.v004montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(g81Decl_1.v004montant.Replace(".", ",")));
                                        decimal bouv = bouaiv - g81Decl_1aiv;
                                        G81PbInverse.v004montant = bouv.ToString();
                                        // Both fields are recomputed when either one differs, so a
                                        // line where only the base changed still carries an amount
                                        // difference of 0.
                                        P_list81Diff_1.Add(G81PbInverse);
                                    }



                                    // Every key candidate is consumed, whether it changed or not.
                                    g81Decl_1.traite = "OK";

                                }
                            }
                            else
                            {
                                // The computed line is added unchanged. As in group 79, a new
                                // group 81 line also pulls in a zero group 78 line for its base
                                // when none is there yet.
                                P_list81Diff_1.Add(g81);

                                if (P_list78Diff_1.FirstOrDefault(l => l.v001CodeBase == g81.codeBase) == null)
                                {
                                    C_DeclarationSocialeNominative.C_groupe78 lstG78Decl_1 = P_list78Decl_1.Where(l => l.v001CodeBase == g81.codeBase && l.numSalarie == g81.numSalarie).FirstOrDefault();
                                    if (lstG78Decl_1 != null)
                                    {
                                        C_DeclarationSocialeNominative.C_groupe78 G78 = new C_groupe78();
                                        G78.numSalarie = lstG78Decl_1.numSalarie;
                                        G78.numEmploi = lstG78Decl_1.numEmploi;
                                        G78.v001CodeBase = lstG78Decl_1.v001CodeBase;
                                        G78.v002DebutPeriode = lstG78Decl_1.v002DebutPeriode;
                                        G78.v003FinPeriode = lstG78Decl_1.v003FinPeriode;
                                        G78.v004Montant = "0.00";
                                        P_list78Diff_1.Add(G78);
                                    }
                                }


                            }
                        }

                    }



                    // Base and amount are negated separately, and a blank field stays blank.
                    List<C_DeclarationSocialeNominative.C_groupe81> lstG81Decl_1PbInverse = P_list81Decl_1.Where(c => c.traite != "OK").ToList();
                    if (lstG81Decl_1PbInverse.Count() > 0)
                    {
                        foreach (C_DeclarationSocialeNominative.C_groupe81 g81 in lstG81Decl_1PbInverse)
                        {
                            if (g81.v003assiette.Trim().Length > 0)
                            {
                                decimal bou;
                                bou = -Convert.ToDecimal(g81.v003assiette.Replace(".", ","));
                                g81.v003assiette = bou.ToString();
                            }
                            if (g81.v004montant.Trim().Length > 0)
                            {
                                decimal bou;
                                bou = -Convert.ToDecimal(g81.v004montant.Replace(".", ","));
                                g81.v004montant = bou.ToString();
                            }

                        }

                        // The declared objects, now negated, are appended after the lines from the
                        // group 81 loop.
                        P_list81Diff_1.AddRange(lstG81Decl_1PbInverse);
                    }
                }
                #endregion




                #region Calcul des 78 79 et 81 Inverse Inestimable
                // In this mode the aggregated region was skipped, so the 772 test below reads
                // P_listCotAgregeeDiff_1 without this call having added anything to it.
                if (FormCreerDeclaration.regul_50_inverse == true)
                {
                    // This filter already drops base 31, so the inner check is always true.
                    foreach (C_groupe78 g78PbInverse in P_list78Calc_1.Where(w => w.v001CodeBase != "31").ToList())
                    {

                        if (g78PbInverse.v001CodeBase != "31")
                        {
                            if (P_list78Decl_1.Where(c => c.numSalarie == g78PbInverse.numSalarie && c.numEmploi == g78PbInverse.numEmploi && c.v001CodeBase == g78PbInverse.v001CodeBase && c.v004Montant == g78PbInverse.v004Montant && c.v001CodeBase != "31").Count() > 0)
                            {
                                P_list78Decl_1.Where(c => c.numSalarie == g78PbInverse.numSalarie && c.numEmploi == g78PbInverse.numEmploi && c.v001CodeBase == g78PbInverse.v001CodeBase && c.v004Montant == g78PbInverse.v004Montant && c.v001CodeBase != "31").First().traite = "OK";
                                if (P_listCotAgregeeDiff_1.FirstOrDefault(cot => cot.val001CodeCotisation == "772") != null)
                                {
                                    if (g78PbInverse.v001CodeBase == "07")
                                    {
                                        C_DeclarationSocialeNominative.C_groupe78 G78 = new C_groupe78();
                                        G78.numSalarie = g78PbInverse.numSalarie;
                                        G78.numEmploi = g78PbInverse.numEmploi;
                                        G78.v001CodeBase = g78PbInverse.v001CodeBase;
                                        G78.v002DebutPeriode = g78PbInverse.v002DebutPeriode;
                                        G78.v003FinPeriode = g78PbInverse.v003FinPeriode;
                                        G78.v004Montant = "0,00";
                                        P_list78Diff_1.Add(G78);
                                    }
                                }
                            }
                            else
                            {
                                // The fallback key again drops the amount. Declared lines already
                                // marked by an earlier computed line are still candidates here.
                                List<C_DeclarationSocialeNominative.C_groupe78> lstG78Decl_1 = P_list78Decl_1.Where(c => c.numSalarie == g78PbInverse.numSalarie && c.numEmploi == g78PbInverse.numEmploi && c.v001CodeBase == g78PbInverse.v001CodeBase && c.v001CodeBase != "31").ToList();
                                if (lstG78Decl_1.Count() > 0)
                                {
                                    foreach (C_groupe78 g78G78dsn in lstG78Decl_1)
                                    {
                                        C_DeclarationSocialeNominative.C_groupe78 G78PBInverse = new C_groupe78();
                                        G78PBInverse.numSalarie = g78G78dsn.numSalarie;
                                        G78PBInverse.numEmploi = g78G78dsn.numEmploi;
                                        G78PBInverse.v001CodeBase = g78G78dsn.v001CodeBase;
                                        G78PBInverse.v002DebutPeriode = g78G78dsn.v002DebutPeriode;
                                        G78PBInverse.v003FinPeriode = g78G78dsn.v003FinPeriode;

                                        // The computed amount is "0" at this point. A declared
                                        // "0.00" fails this string test and gives 0 - 0.00 = 0.00,
                                        // and that line is added.
                                        if (g78G78dsn.v004Montant != g78PbInverse.v004Montant)
                                        {
                                            decimal bou;
                                            // Example: a zeroed computed "0" against a declared
                                            // "350.00" gives -350.00, which cancels the declared
                                            // amount.
                                            bou = Convert.ToDecimal(g78PbInverse.v004Montant.Replace(".", ",")) - Convert.ToDecimal(g78G78dsn.v004Montant.Replace(".", ","));
                                            G78PBInverse.v004Montant = bou.ToString();
                                            P_list78Diff_1.Add(G78PBInverse);
                                        }

                                        g78G78dsn.traite = "OK";
                                    }
                                }
                                else
                                {
                                    if (g78PbInverse.v001CodeBase != "31")
                                    {
                                        // Reached only when no declared line has the same
                                        // employee, job and base. The zeroed computed line is then
                                        // sent as it is.
                                        P_list78Diff_1.Add(g78PbInverse);
                                    }

                                }
                            }

                        }



                    }

                    // Same negation as in the normal pass. The base 31 filter on the AddRange
                    // below repeats the one in this query.
                    List<C_DeclarationSocialeNominative.C_groupe78> lstG78Decl_1PbInverse = P_list78Decl_1.Where(c => c.traite != "OK" && c.v001CodeBase != "31").ToList();
                    if (lstG78Decl_1PbInverse.Count() > 0)
                    {
                        foreach (C_DeclarationSocialeNominative.C_groupe78 g78PbInverse in lstG78Decl_1PbInverse)
                        {
                            if (g78PbInverse.v004Montant.Trim().Length > 0)
                            {
                                decimal bou;
                                bou = -Convert.ToDecimal(g78PbInverse.v004Montant.Replace(".", ","));
                                g78PbInverse.v004Montant = bou.ToString();
                            }
                        }

                        P_list78Diff_1.AddRange(lstG78Decl_1PbInverse.Where(x=> x.v001CodeBase!= "31"));
                    }


                    //g79

                    foreach (C_DeclarationSocialeNominative.C_groupe79 g79PbInverse in P_list79Calc_1)
                    {
                        // Computed group 79 amounts are "0" here, so only declared lines holding
                        // exactly "0" match.
                        if (P_list79Decl_1.Where(c => c.numSalarie == g79PbInverse.numSalarie && c.numEmploi == g79PbInverse.numEmploi && c.v001Type == g79PbInverse.v001Type && c.v004Montant == g79PbInverse.v004Montant && c.codeBase == g79PbInverse.codeBase).Count() > 0)
                        {
                            P_list79Decl_1.Where(c => c.numSalarie == g79PbInverse.numSalarie && c.numEmploi == g79PbInverse.numEmploi && c.v001Type == g79PbInverse.v001Type && c.v004Montant == g79PbInverse.v004Montant && c.codeBase == g79PbInverse.codeBase).First().traite = "OK";
                        }
                        else
                        {
                            List<C_DeclarationSocialeNominative.C_groupe79> lstG79Decl_1 = P_list79Decl_1.Where(c => c.numSalarie == g79PbInverse.numSalarie && c.numEmploi == g79PbInverse.numEmploi && c.v001Type == g79PbInverse.v001Type && c.codeBase == g79PbInverse.codeBase).ToList();

                            if (lstG79Decl_1.Count() > 0)
                            {
                                foreach (C_groupe79 g79Decl_1 in lstG79Decl_1)
                                {
                                    C_DeclarationSocialeNominative.C_groupe79 G79PbInverse = new C_groupe79();
                                    G79PbInverse.numSalarie = g79Decl_1.numSalarie;
                                    G79PbInverse.numEmploi = g79Decl_1.numEmploi;
                                    G79PbInverse.v001Type = g79Decl_1.v001Type;
                                    G79PbInverse.codeBase = g79Decl_1.codeBase;
                                    if (g79Decl_1.v004Montant != g79PbInverse.v004Montant)
                                    {
                                        decimal bou;
                                        // Example: a computed "0" against a declared "64.20" gives
                                        // -64.20.
                                        bou = Convert.ToDecimal(g79PbInverse.v004Montant.Replace(".", ",")) - Convert.ToDecimal(g79Decl_1.v004Montant.Replace(".", ","));
                                        G79PbInverse.v004Montant = bou.ToString();
                                        P_list79Diff_1.Add(G79PbInverse);
                                    }



                                    g79Decl_1.traite = "OK";

                                }
                            }
                            else
                            {
                                // The zeroed computed line is added, with amount "0".
                                P_list79Diff_1.Add(g79PbInverse);

                                if (P_list78Diff_1.FirstOrDefault(l => l.v001CodeBase == g79PbInverse.codeBase) == null)
                                {
                                    C_DeclarationSocialeNominative.C_groupe78 lstG78Decl_1 = P_list78Decl_1.Where(l => l.v001CodeBase == g79PbInverse.codeBase && l.numSalarie == g79PbInverse.numSalarie).FirstOrDefault();
                                    if (lstG78Decl_1 != null)
                                    {
                                        C_DeclarationSocialeNominative.C_groupe78 G78 = new C_groupe78();
                                        G78.numSalarie = lstG78Decl_1.numSalarie;
                                        G78.numEmploi = lstG78Decl_1.numEmploi;
                                        G78.v001CodeBase = lstG78Decl_1.v001CodeBase;
                                        G78.v002DebutPeriode = lstG78Decl_1.v002DebutPeriode;
                                        G78.v003FinPeriode = lstG78Decl_1.v003FinPeriode;
                                        G78.v004Montant = "0.00";
                                        // In this pass only, the zero group 78 line added for a
                                        // new group 79 is also kept out when its base is 31. The
                                        // group 81 equivalent below has no such check.
                                        if (G78.v001CodeBase != "31")
                                        {
                                            P_list78Diff_1.Add(G78);
                                        }
                                    }
                                }
                            }
                        }

                    }

                    // Declared group 79 lines not consumed above are negated and added, as in the
                    // normal pass.
                    List<C_DeclarationSocialeNominative.C_groupe79> lstG79Decl_1PbInverse = P_list79Decl_1.Where(c => c.traite != "OK").ToList();
                    if (lstG79Decl_1PbInverse.Count() > 0)
                    {
                        foreach (C_DeclarationSocialeNominative.C_groupe79 g79PbInverse in lstG79Decl_1PbInverse)
                        {
                            if (g79PbInverse.v004Montant.Trim().Length > 0)
                            {
                                decimal bou;
                                bou = -Convert.ToDecimal(g79PbInverse.v004Montant.Replace(".", ","));
                                g79PbInverse.v004Montant = bou.ToString();
                            }
                        }

                        P_list79Diff_1.AddRange(lstG79Decl_1PbInverse);
                    }

                    //81

                    foreach (C_DeclarationSocialeNominative.C_groupe81 g81PbInverse in P_list81Calc_1)
                    {
                        // Group 81 base and amount were both set to "0", so an exact match needs
                        // both declared fields to be exactly "0" as strings.
                        if (P_list81Decl_1.Where(c => c.numSalarie == g81PbInverse.numSalarie && c.numEmploi == g81PbInverse.numEmploi && c.v001codeCotisation == g81PbInverse.v001codeCotisation && c.v002idOrgoSocial == g81PbInverse.v002idOrgoSocial && c.v003assiette == g81PbInverse.v003assiette && c.v004montant == g81PbInverse.v004montant && c.codeBase == g81PbInverse.codeBase).Count() > 0)
                        {
                            P_list81Decl_1.Where(c => c.numSalarie == g81PbInverse.numSalarie && c.numEmploi == g81PbInverse.numEmploi && c.v001codeCotisation == g81PbInverse.v001codeCotisation && c.v002idOrgoSocial == g81PbInverse.v002idOrgoSocial && c.v003assiette == g81PbInverse.v003assiette && c.v004montant == g81PbInverse.v004montant && c.codeBase == g81PbInverse.codeBase).First().traite = "OK";
                        }
                        else
                        {
                            List<C_DeclarationSocialeNominative.C_groupe81> lstG81Decl_1 = P_list81Decl_1.Where(c => c.numSalarie == g81PbInverse.numSalarie && c.numEmploi == g81PbInverse.numEmploi && c.v001codeCotisation == g81PbInverse.v001codeCotisation && c.v002idOrgoSocial == g81PbInverse.v002idOrgoSocial && c.codeBase == g81PbInverse.codeBase).ToList();
                            if (lstG81Decl_1.Count() > 0)
                            {
                                foreach (C_groupe81 g81Decl_1 in lstG81Decl_1)
                                {
                                    C_DeclarationSocialeNominative.C_groupe81 G81PbInverse = new C_groupe81();
                                    G81PbInverse.numSalarie = g81Decl_1.numSalarie;
                                    G81PbInverse.numEmploi = g81Decl_1.numEmploi;
                                    G81PbInverse.v001codeCotisation = g81Decl_1.v001codeCotisation;
                                    G81PbInverse.v002idOrgoSocial = g81Decl_1.v002idOrgoSocial;
                                    G81PbInverse.codeBase = g81Decl_1.codeBase;
                                    G81PbInverse.v003assiette = g81PbInverse.v003assiette;
                                    G81PbInverse.v004montant = g81PbInverse.v004montant;

                                    if (g81Decl_1.v003assiette != g81PbInverse.v003assiette || g81Decl_1.v004montant != g81PbInverse.v004montant)
                                    {
                                        // Example: a zeroed base "0" against a declared "1800.00"
                                        // gives -1800.00, and an amount "0" against "126.00" gives
                                        // -126.00.
                                        decimal bouai = (g81PbInverse.v003assiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(g81PbInverse.v003assiette.Replace(".", ",")));
                                        decimal g81Decl_1ai = (g81Decl_1.v003assiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(g81Decl_1.v003assiette.Replace(".", ",")));
                                        decimal bou = bouai - g81Decl_1ai;
                                        G81PbInverse.v003assiette = bou.ToString();

                                        decimal bouaiv = (g81PbInverse.v004montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(g81PbInverse.v004montant.Replace(".", ",")));
                                        decimal g81Decl_1aiv = (g81Decl_1.v004montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(g81Decl_1.v004montant.Replace(".", ",")));
                                        decimal bouv = bouaiv - g81Decl_1aiv;
                                        G81PbInverse.v004montant = bouv.ToString();
                                        


                                        P_list81Diff_1.Add(G81PbInverse);
                                    }



                                    // Each declared candidate is marked whether or not a line was
                                    // added, so the negation below does not take it again.
                                    g81Decl_1.traite = "OK";

                                }
                            }
                            else
                            {
                                // The zeroed computed line is added as is, with base and amount
                                // "0".
                                P_list81Diff_1.Add(g81PbInverse);

                                if (P_list78Diff_1.FirstOrDefault(l => l.v001CodeBase == g81PbInverse.codeBase) == null)
                                {
                                    C_DeclarationSocialeNominative.C_groupe78 lstG78Decl_1 = P_list78Decl_1.Where(l => l.v001CodeBase == g81PbInverse.codeBase && l.numSalarie == g81PbInverse.numSalarie).FirstOrDefault();
                                    if (lstG78Decl_1 != null)
                                    {
                                        C_DeclarationSocialeNominative.C_groupe78 G78 = new C_groupe78();
                                        G78.numSalarie = lstG78Decl_1.numSalarie;
                                        G78.numEmploi = lstG78Decl_1.numEmploi;
                                        G78.v001CodeBase = lstG78Decl_1.v001CodeBase;
                                        G78.v002DebutPeriode = lstG78Decl_1.v002DebutPeriode;
                                        G78.v003FinPeriode = lstG78Decl_1.v003FinPeriode;
                                        G78.v004Montant = "0.00";
                                        P_list78Diff_1.Add(G78);
                                    }
                                }
                            }
                        }
                    }

                    // Declared group 81 lines matched neither exactly nor by key are negated and
                    // appended, as in the normal pass.
                    List<C_DeclarationSocialeNominative.C_groupe81> lstG81Decl_1PbInverse = P_list81Decl_1.Where(c => c.traite != "OK").ToList();
                    if (lstG81Decl_1PbInverse.Count() > 0)
                    {
                        foreach (C_DeclarationSocialeNominative.C_groupe81 g81PbInverse in lstG81Decl_1PbInverse)
                        {
                            if (g81PbInverse.v003assiette.Trim().Length > 0)
                            {
                                decimal bou;
                                bou = -Convert.ToDecimal(g81PbInverse.v003assiette.Replace(".", ","));
                                g81PbInverse.v003assiette = bou.ToString();
                            }
                            if (g81PbInverse.v004montant.Trim().Length > 0)
                            {
                                decimal bou;
                                bou = -Convert.ToDecimal(g81PbInverse.v004montant.Replace(".", ","));
                                g81PbInverse.v004montant = bou.ToString();
                            }

                        }

                        // This is the last change the method makes to the diff lists.
                        P_list81Diff_1.AddRange(lstG81Decl_1PbInverse);
                    }
                }
                #endregion

            }
            catch (Exception ex  )
            {
                // Errors are logged with the tag "DSN" and not rethrown, so the caller gets no
                // signal of failure.
                ClassErreur.Erreur(ex.ToString(), "DSN");

            }
        }
    }
}
