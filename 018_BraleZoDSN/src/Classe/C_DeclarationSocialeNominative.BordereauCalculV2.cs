/*
 * Sums the contribution lines in ListCotisationV2 into this sub-group's running totals and into
 * per-code tables such as Ctp937, Ctp772 or Ctp100. Each table holds C_Cot entries keyed by the
 * text of a rate. For each line, CalculerMontantsV2 adds amounts to fields, then picks tables from
 * the contract type, the period start and the line's rates, and either adds to the entry for that
 * key or creates it. After the loop it reads rows of the cotisation_chomage_partiel table for the
 * declaration period into CSG and RDS totals, copies the OETH amount when it is declared, and sets
 * the Ctp719 rate to the average of the lines' nonzero rates. Most fields and tables are only
 * added to, never reset, so a second call on the same object adds the same lines again.
 */
using BraleZo.BD;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.DSN.Classe

{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeCotisationBordereau : C_SousGroupe
        {
            /// <summary>
            /// Walks every line once and updates fields and tables in a fixed order: reduction
            /// sums, Ctp937 and Ctp027, the unemployment-rate split, contract-based tables,
            /// rate-keyed tables, then per-line sums. Each line ends stamped with codeCommuneInsee.
            /// An unknown AssChomage rate shows a message box and throws, which leaves the method
            /// with the earlier lines' totals already added.
            /// </summary>
            private void CalculerMontantsV2(string codeCommuneInsee)
            {
                // Shared by every table lookup. Each block sets it just before it uses it, so a
                // value left by one block never reaches the next block.
                string keyValue = "";
                // Starts false on each call, so each call fetches the exceptional-bonus list again
                // and adds its total once, with the first line.
                bool primesExceptAjoutees = false;

                // Line order matters only for which entry is created first. An entry takes its
                // rate, and for some tables its first amount, from the first line that hits its
                // key, and later lines only add bases and amounts.
                foreach (C_CotisationSalarieV2 cot in this.ListCotisationV2)
                {
                    // Only lines with a nonzero ReductionFillon count toward BaseFillon,
                    // NbReduction and RedFillon. For example, lines with TrancheA 1800, 2000 and
                    // 1500, where only the last has no reduction, give BaseFillon 3800 and
                    // NbReduction 2.
                    if (cot.ReductionFillon != 0)
                    {
                        // BaseFillon sums TrancheA only; TrancheB and TrancheC never enter it.
                        this.BaseFillon += cot.TrancheA;
                        this.NbReduction += 1;
                        this.RedFillon += Convert.ToDecimal(cot.ReductionFillon);

                        // The type test skips a null Reduction_Chomage. It is reached only for
                        // lines that already carry a nonzero ReductionFillon.
                        if (cot.Reduction_Chomage is decimal)
                            this.Montant_Total_Reduction_Chomage += (decimal)cot.Reduction_Chomage;
                    }
                    // These seven sums run for every line, whatever its contract.
                    // Convert.ToDecimal turns a null boxed value into 0, so a missing amount adds
                    // nothing.
                    this.NbHSup += Convert.ToDecimal(cot.NbHSup);
                    this.MtRedHsupPat += Convert.ToDecimal(cot.MtRedHsupPat);
                    this.RedLodeom += Convert.ToDecimal(cot.RedLodeom);
                    this.AssForfsoc += Convert.ToDecimal(cot.AssForfsoc);
                    this.MtForfsoc += Convert.ToDecimal(cot.MtForfsoc);
                    this.AssForfsocbis += Convert.ToDecimal(cot.AssForfsocbis);
                    this.MtForfsocbis += Convert.ToDecimal(cot.MtForfsocbis);

                    // Ctp937 needs both the rate and the amount to be nonzero. Because the key is
                    // the rate's text, lines at 0.15 and 0.20 give two entries, while two lines at
                    // 0.15 merge and sum AssDeplaf, AssPlaf and MtAgs.
                    if (cot.ToAgs != 0 && cot.MtAgs != 0)
                    {
                        // Decimal ToString keeps trailing zeros and uses the current culture. So
                        // 0.15 and 0.150 compare equal as decimals but land under separate keys.
                        keyValue = cot.ToAgs.ToString();

                        if (Ctp937.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp937[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                            ((C_Cot)Ctp937[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                            ((C_Cot)Ctp937[keyValue]).P_MontantCotisation += cot.MtAgs;
                        }
                        else
                        {
                            // Add would throw on an existing key, which the ContainsKey test rules
                            // out. The entry's rate is set here once, and later lines with the
                            // same key never change it.
                            Ctp937.Add(keyValue, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, cot.ToAgs, cot.MtAgs));
                        }
                    }

                    // Ctp027 needs ToSyndicat and MtSyndicat both non-null and nonzero. The nested
                    // ifs simply apply these tests one after another.
                    if (cot.MtSyndicat is decimal && cot.ToSyndicat is decimal)
                        if (cot.ToSyndicat != 0)
                                if (cot.MtSyndicat != 0)
                                {
                                    // The key comes from the rate alone, so lines with the same
                                    // rate share one entry whatever their bases are.
                                    keyValue = cot.ToSyndicat.ToString();
                                    if (Ctp027.ContainsKey(keyValue) == true)
                                    {
                                        ((C_Cot)Ctp027[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                                        ((C_Cot)Ctp027[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                                        ((C_Cot)Ctp027[keyValue]).P_MontantCotisation += (decimal)cot.MtSyndicat;
                                    }
                                    else
                                    {
                                        Ctp027.Add(keyValue, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, (decimal)cot.ToSyndicat, (decimal)cot.MtSyndicat));
                                    }
                                }

                    // Abatement 7% CHOMAGETAUX 064
                    if (cot.Contrat != "APN" && cot.Contrat != "APE")
                    {
                        // Local copy of the line's rate. It is compared below against
                        // tauxAbattement7 and against fixed offsets from it.
                        decimal AssChomage = cot.AssChomage;
                        // The period start is tested against each threshold in ascending order,
                        // and each later match overwrites the value before it. A period after the
                        // last threshold therefore ends with 4.05, and one before the first keeps
                        // 6.4.
                        decimal tauxAbattement7 = 6.4m;// 07/07/2017
                        if (this.DebutPeriode >= Convert.ToDateTime("01/10/2017"))
                        { tauxAbattement7 = 6.45m; }// 01/10/2017
                        if (this.DebutPeriode >= Convert.ToDateTime("01/01/2018"))
                        { tauxAbattement7 = 5.0m; }// 01/01/2018
                        if (this.DebutPeriode >= Convert.ToDateTime("01/10/2018"))
                        { tauxAbattement7 = 4.05m; }//01/10/2018


                        // A zero or negative rate skips the whole split. Such a line adds nothing
                        // to Ctp772, Ctp725, Ctp327, Ctp295, Ctp293, Ctp343 or Ctp423.
                        if (AssChomage > 0)
                        {
                            decimal baseAbattement7;
                            // From the newest threshold on, the line goes whole to one table with
                            // no split. It goes to Ctp772 when its rate is exactly 4.05, and to
                            // Ctp725 otherwise.
                            if (this.DebutPeriode >= Convert.ToDateTime("01/09/2022"))
                            {
                                // The base is all three tranches, added to both the uncapped and
                                // the capped base. For example, TrancheA 3000, TrancheB 1200 and
                                // TrancheC 0 give 4200.
                                baseAbattement7 = Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB) + Convert.ToDecimal(cot.TrancheC);
                                if (AssChomage == 4.05m)
                                {
                                    // Keyed by tauxAbattement7 rather than by the line's own rate,
                                    // so with the latest value all these lines share the key for
                                    // 4.05.
                                    keyValue = tauxAbattement7.ToString();
                                    if (Ctp772.ContainsKey(keyValue) == true)
                                    {
                                        ((C_Cot)Ctp772[keyValue]).P_AssietteAutre += baseAbattement7;
                                        ((C_Cot)Ctp772[keyValue]).P_AssiettePlaf += baseAbattement7;
                                        ((C_Cot)Ctp772[keyValue]).P_MontantCotisation += cot.MtAssChomage;
                                    }
                                    else
                                    {
                                        // A new entry takes the line's own AssChomage as its rate
                                        // and the line's stored MtAssChomage as its amount.
                                        Ctp772.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, AssChomage, cot.MtAssChomage));
                                    }
                                }
                                else
                                {
                                    // Also keyed by tauxAbattement7, so every line in this period
                                    // whose rate is not 4.05 joins a single Ctp725 entry. That
                                    // entry keeps the first such line's AssChomage as its rate.
                                    keyValue = tauxAbattement7.ToString();
                                    if (Ctp725.ContainsKey(keyValue) == true)
                                    {
                                        ((C_Cot)Ctp725[keyValue]).P_AssietteAutre += baseAbattement7;
                                        ((C_Cot)Ctp725[keyValue]).P_AssiettePlaf += baseAbattement7;
                                        ((C_Cot)Ctp725[keyValue]).P_MontantCotisation += cot.MtAssChomage;
                                    }
                                    else
                                    {
                                        Ctp725.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, AssChomage, cot.MtAssChomage));
                                    }
                                }
                            }
                            else
                            {
                                // Before the newest threshold, rates at or above tauxAbattement7
                                // are split in two. The part at tauxAbattement7 goes to Ctp772,
                                // and the excess goes to Ctp327, Ctp295 or Ctp293 when it is
                                // exactly 3, 1.5 or 0.5 points.
                                if (AssChomage >= tauxAbattement7)
                                {
                                    // The base posted includes TrancheC, while the split amounts
                                    // below are computed on TrancheA and TrancheB only.
                                    baseAbattement7 = Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB) + Convert.ToDecimal(cot.TrancheC); //Modif 01/05/2016
                                    // A rate equal to tauxAbattement7 needs no split, so the whole
                                    // MtAssChomage goes to Ctp772.
                                    if (AssChomage == tauxAbattement7)
                                    {
                                        keyValue = tauxAbattement7.ToString();
                                        if (Ctp772.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp772[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp772[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp772[keyValue]).P_MontantCotisation += cot.MtAssChomage;
                                        }
                                        else
                                        {
                                            Ctp772.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, AssChomage, cot.MtAssChomage));
                                        }
                                    }
                                    else if (AssChomage == tauxAbattement7 + 3)
                                    {
                                        keyValue = tauxAbattement7.ToString();
                                        // Worked example with tauxAbattement7 at 4.05 and a line
                                        // rate of 7.05: TrancheA 2000 and TrancheB 500 give 2500 ×
                                        // 4.05 / 100 = 101.25, rounded to cents away from zero.
                                        // With MtAssChomage 176.25, the remainder montantmoins7 is
                                        // 75.00.
                                        decimal montant7 = Math.Round(((Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB)) * tauxAbattement7) / 100, 2, MidpointRounding.AwayFromZero);
                                        // The excess part is the line's amount minus the rounded
                                        // base part. The two parts therefore always add back to
                                        // MtAssChomage, and any rounding difference lands in the
                                        // excess.
                                        decimal montantmoins7 = cot.MtAssChomage - montant7;
                                        if (Ctp772.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp772[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp772[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp772[keyValue]).P_MontantCotisation += montant7;
                                        }
                                        else
                                        {
                                            // Unlike the unsplit case, this entry's rate is
                                            // tauxAbattement7 rather than the line's rate, and its
                                            // amount is only the base part.
                                            Ctp772.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, tauxAbattement7, montant7));
                                        }
                                        // coeff is the excess rate, for example 7.05 − 4.05 =
                                        // 3.00. Decimal subtraction keeps two decimals, so the key
                                        // is the text of 3.00 and the entry's rate is 3.00.
                                        decimal coeff = AssChomage - tauxAbattement7;
                                        keyValue = coeff.ToString();
                                        if (Ctp327.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp327[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp327[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp327[keyValue]).P_MontantCotisation += montantmoins7;
                                        }
                                        else
                                        {
                                            Ctp327.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, coeff, montantmoins7));
                                        }
                                    }
                                    else if (AssChomage == tauxAbattement7 + 1.5m)
                                    {
                                        keyValue = tauxAbattement7.ToString();
                                        // Same split as the 3-point case: the base part is
                                        // computed on TrancheA plus TrancheB and rounded to cents,
                                        // and the remainder goes to Ctp295.
                                        decimal montant7 = Math.Round(((Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB)) * tauxAbattement7) / 100, 2, MidpointRounding.AwayFromZero);
                                        decimal montantmoins7 = cot.MtAssChomage - montant7;
                                        if (Ctp772.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp772[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp772[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp772[keyValue]).P_MontantCotisation += montant7;
                                        }
                                        else
                                        {
                                            Ctp772.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, tauxAbattement7, montant7));
                                        }
                                        // Here coeff is 1.5 points, for example 5.55 − 4.05 =
                                        // 1.50.
                                        decimal coeff = AssChomage - tauxAbattement7;
                                        keyValue = coeff.ToString();
                                        if (Ctp295.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp295[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp295[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp295[keyValue]).P_MontantCotisation += montantmoins7;
                                        }
                                        else
                                        {
                                            Ctp295.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, coeff, montantmoins7));
                                        }
                                    }
                                    else if (AssChomage == tauxAbattement7 + 0.5m)
                                    {
                                        keyValue = tauxAbattement7.ToString();
                                        // Same split again: the base part goes to Ctp772 and the
                                        // remainder goes to Ctp293.
                                        decimal montant7 = Math.Round(((Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB)) * tauxAbattement7) / 100, 2, MidpointRounding.AwayFromZero);
                                        decimal montantmoins7 = cot.MtAssChomage - montant7;
                                        if (Ctp772.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp772[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp772[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp772[keyValue]).P_MontantCotisation += montant7;
                                        }
                                        else
                                        {
                                            Ctp772.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, tauxAbattement7, montant7));
                                        }
                                        // Here coeff is 0.5 points, for example 4.55 − 4.05 =
                                        // 0.50.
                                        decimal coeff = AssChomage - tauxAbattement7;
                                        keyValue = coeff.ToString();
                                        if (Ctp293.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp293[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp293[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp293[keyValue]).P_MontantCotisation += montantmoins7;
                                        }
                                        else
                                        {
                                            Ctp293.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, coeff, montantmoins7));
                                        }
                                    }
                                    else
                                    {
                                        // Any other rate at or above tauxAbattement7 stops the
                                        // calculation. The message box blocks until it is closed,
                                        // then the exception leaves the method with the earlier
                                        // lines' totals already added to the fields and tables.
                                        MessageBox.Show("taux chomage a : " + AssChomage.ToString() + " inconnu ! veuillez prevenir BRALEZO!");
                                        throw new Exception("Taux assurance chomage inconnu : " + AssChomage.ToString() + " non traité");
                                    }
                                }
                                else
                                {
                                    // Rates below tauxAbattement7 are not split. Only 2.40, 4 and
                                    // 4.05 are accepted, and each goes whole to its table with the
                                    // full three-tranche base.
                                    baseAbattement7 = Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB) + Convert.ToDecimal(cot.TrancheC); //Modif 01/05/2016
                                    if (AssChomage == 2.40m)
                                    {
                                        // Keyed by the line's own rate, unlike the Ctp772 and
                                        // Ctp725 entries above.
                                        keyValue = AssChomage.ToString();
                                        if (Ctp343.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp343[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp343[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp343[keyValue]).P_MontantCotisation += cot.MtAssChomage;
                                        }
                                        else
                                        {
                                            Ctp343.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, AssChomage, cot.MtAssChomage));
                                        }
                                    }
                                    else if (AssChomage == 4 || AssChomage == 4.05m)
                                    {
                                        // Rates 4 and 4.05 share this table but not a key, so each
                                        // rate gets its own Ctp423 entry.
                                        keyValue = AssChomage.ToString();
                                        if (Ctp423.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp423[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp423[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp423[keyValue]).P_MontantCotisation += cot.MtAssChomage;
                                        }
                                        else
                                        {
                                            Ctp423.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, AssChomage, cot.MtAssChomage));
                                        }
                                    }
                                    else
                                    {
                                        // Same stop as for unknown higher rates: a message, then
                                        // an exception.
                                        MessageBox.Show("taux chomage a : " + AssChomage.ToString() + " inconnu ! veuillez prevenir BRALEZO!");
                                        throw new Exception("Taux assurance chomage inconnu : " + AssChomage.ToString() + " non traité");
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        ///////////////////////////// APPRENTI
                        decimal AssChomage = cot.AssChomage;
                        // Same threshold chain as for the other contracts, so both chains give the
                        // same tauxAbattement7 for the same period start.
                        decimal tauxAbattement7 = 6.4m;// 07/07/2017
                        if (this.DebutPeriode >= Convert.ToDateTime("01/10/2017")) { tauxAbattement7 = 6.45m; }//01/10/2017
                        if (this.DebutPeriode >= Convert.ToDateTime("01/01/2018")) { tauxAbattement7 = 5.0m; }//01/01/2018
                        if (this.DebutPeriode >= Convert.ToDateTime("01/10/2018")) { tauxAbattement7 = 4.05m; }

                        // Apprentice lines with no BaseApprenti skip the Ctp772 and Ctp725 part,
                        // but still reach the Ctp423 part below.
                        if (cot.BaseApprenti != 0)
                        {
                            if (AssChomage > 0)
                            {
                                // The base is BaseApprenti alone, not the tranches.
                                decimal baseAbattement7 = (decimal)cot.BaseApprenti;

                                // From the newest threshold on, a rate equal to tauxAbattement7
                                // goes to Ctp772 and any other positive rate goes to Ctp725, both
                                // keyed by tauxAbattement7.
                                if (this.DebutPeriode >= Convert.ToDateTime("01/09/2022"))
                                {
                                    // When the entry already exists, the amount added is
                                    // recomputed as base × rate / 100 and left unrounded. For
                                    // example, 1000 × 4.05 / 100 = 40.50.
                                    if (AssChomage == tauxAbattement7)
                                    {
                                        keyValue = tauxAbattement7.ToString();
                                        if (Ctp772.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp772[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp772[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp772[keyValue]).P_MontantCotisation += baseAbattement7 * AssChomage / 100;
                                        }
                                        else
                                        {
                                            Ctp772.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, AssChomage, cot.MtAssChomage));
                                        }
                                    }
                                    else
                                    {
                                        keyValue = tauxAbattement7.ToString();
                                        if (Ctp725.ContainsKey(keyValue) == true)
                                        {
                                            ((C_Cot)Ctp725[keyValue]).P_AssietteAutre += baseAbattement7;
                                            ((C_Cot)Ctp725[keyValue]).P_AssiettePlaf += baseAbattement7;
                                            ((C_Cot)Ctp725[keyValue]).P_MontantCotisation += baseAbattement7 * AssChomage / 100;
                                        }
                                        else
                                        {
                                            Ctp725.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, AssChomage, cot.MtAssChomage));
                                        }
                                    }
                                }
                                else
                                {
                                    // Before the newest threshold, only a rate equal to
                                    // tauxAbattement7 is recorded here. An apprentice line at any
                                    // other rate adds nothing in this branch and raises no error.
                                    if (AssChomage >= tauxAbattement7)
                                    {
                                        if (AssChomage == tauxAbattement7)
                                        {
                                            keyValue = tauxAbattement7.ToString();
                                            if (Ctp772.ContainsKey(keyValue) == true)
                                            {
                                                ((C_Cot)Ctp772[keyValue]).P_AssietteAutre += baseAbattement7;
                                                ((C_Cot)Ctp772[keyValue]).P_AssiettePlaf += baseAbattement7;
                                                ((C_Cot)Ctp772[keyValue]).P_MontantCotisation += baseAbattement7 * AssChomage / 100;
                                            }
                                            else
                                            {
                                                Ctp772.Add(keyValue, new C_Cot("D", baseAbattement7, baseAbattement7, AssChomage, cot.MtAssChomage));
                                            }
                                        }

                                    }
                                }
                            }
                        }

                        // Added for every apprentice line, whatever its rate or base: the gross
                        // pay above BaseApprenti. For example, Salaire_Brut 1500 and BaseApprenti
                        // 1000 add 500.
                        this.Montant_base_Ctp423_apprenti += Convert.ToDecimal(cot.Salaire_Brut - cot.BaseApprenti);

                        // Keyed by the line's own rate, so apprentice and non-apprentice lines
                        // with the same rate text share one Ctp423 entry.
                        keyValue = AssChomage.ToString();
                        if (Ctp423.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp423[keyValue]).P_AssietteAutre += Convert.ToDecimal(cot.Salaire_Brut - cot.BaseApprenti);
                            ((C_Cot)Ctp423[keyValue]).P_AssiettePlaf += Convert.ToDecimal(cot.Salaire_Brut - cot.BaseApprenti);
                            ((C_Cot)Ctp423[keyValue]).P_MontantCotisation += Convert.ToDecimal(cot.Salaire_Brut - cot.BaseApprenti) * AssChomage / 100;
                        }
                        else
                        {
                            // The amount is recomputed, not read from the line: 500 × 4.05 / 100 =
                            // 20.25, unrounded.
                            Ctp423.Add(keyValue, new C_Cot("D", Convert.ToDecimal(cot.Salaire_Brut - cot.BaseApprenti), Convert.ToDecimal(cot.Salaire_Brut - cot.BaseApprenti), AssChomage, Convert.ToDecimal(cot.Salaire_Brut - cot.BaseApprenti) * AssChomage / 100));
                        }
                    }

                    // Contracts starting with CD, plus PRO and CUI, each post three entries keyed
                    // by ToAt, ToPlaf and ToDeplaf. These go into Ctp863 for categories PS and AG,
                    // and into Ctp100 otherwise.
                    if (cot.Contrat.StartsWith("CD") || cot.Contrat == "PRO" || cot.Contrat == "CUI")
                    {
                            keyValue = cot.ToAt.ToString();
                            // Categorie is trimmed and upper-cased before the test, so " ps" also
                            // matches.
                            if (cot.Categorie.Trim().ToUpper() == "PS" || cot.Categorie.Trim().ToUpper() == "AG")
                            {
                                if (Ctp863.ContainsKey(keyValue) == true)
                                {
                                    ((C_Cot)Ctp863[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                                    ((C_Cot)Ctp863[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                                    ((C_Cot)Ctp863[keyValue]).P_MontantCotisation += cot.MtAt;
                                }
                                else
                                {
                                    // The first argument tags the rate the entry came from: T for
                                    // ToAt, P for ToPlaf and D for ToDeplaf.
                                    Ctp863.Add(keyValue, new C_Cot("T", cot.AssDeplaf, cot.AssPlaf, cot.ToAt, cot.MtAt));
                                }

                                // All three keys share one table, so two of the line's rates with
                                // the same text meet in one entry. With ToAt and ToDeplaf both
                                // 1.50, MtDeplaf is added to the entry tagged T, and the bases are
                                // added once per key.
                                keyValue = cot.ToPlaf.ToString();
                                if (Ctp863.ContainsKey(keyValue) == true)
                                {
                                    ((C_Cot)Ctp863[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                                    ((C_Cot)Ctp863[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                                    ((C_Cot)Ctp863[keyValue]).P_MontantCotisation += cot.MtPlaf;
                                }
                                else
                                {
                                    Ctp863.Add(keyValue, new C_Cot("P", cot.AssDeplaf, cot.AssPlaf, cot.ToPlaf, cot.MtPlaf));
                                }

                                keyValue = cot.ToDeplaf.ToString();
                                if (Ctp863.ContainsKey(keyValue) == true)
                                {
                                    ((C_Cot)Ctp863[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                                    ((C_Cot)Ctp863[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                                    ((C_Cot)Ctp863[keyValue]).P_MontantCotisation += cot.MtDeplaf;
                                }
                                else
                                {
                                    Ctp863.Add(keyValue, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, cot.ToDeplaf, cot.MtDeplaf));
                                }
                            }
                            else
                            {
                                // The same three postings as for Ctp863, for every other category.
                                if (Ctp100.ContainsKey(keyValue) == true)
                                {
                                    ((C_Cot)Ctp100[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                                    ((C_Cot)Ctp100[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                                    ((C_Cot)Ctp100[keyValue]).P_MontantCotisation += cot.MtAt;
                                }
                                else
                                {
                                    Ctp100.Add(keyValue, new C_Cot("T", cot.AssDeplaf, cot.AssPlaf, cot.ToAt, cot.MtAt));
                                }

                                keyValue = cot.ToPlaf.ToString();
                                if (Ctp100.ContainsKey(keyValue) == true)
                                {
                                    ((C_Cot)Ctp100[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                                    ((C_Cot)Ctp100[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                                    ((C_Cot)Ctp100[keyValue]).P_MontantCotisation += cot.MtPlaf;
                                }
                                else
                                {
                                    Ctp100.Add(keyValue, new C_Cot("P", cot.AssDeplaf, cot.AssPlaf, cot.ToPlaf, cot.MtPlaf));
                                }

                                keyValue = cot.ToDeplaf.ToString();
                                if (Ctp100.ContainsKey(keyValue) == true)
                                {
                                    ((C_Cot)Ctp100[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                                    ((C_Cot)Ctp100[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                                    ((C_Cot)Ctp100[keyValue]).P_MontantCotisation += cot.MtDeplaf;
                                }
                                else
                                {
                                    Ctp100.Add(keyValue, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, cot.ToDeplaf, cot.MtDeplaf));
                                }
                            }
                        }
                        else if (cot.Contrat == "APN" || cot.Contrat == "APE")
                        {
                            if (cot.BaseApprenti != 0)
                            {
                                // For example, BaseApprenti 1000 with ToAt 1.20 adds 12.00, and
                                // with ToPlaf 6.90 adds 69.00, both unrounded.
                                keyValue = cot.ToAt.ToString();
                                if (Ctp100.ContainsKey(keyValue) == true)
                                {
                                    ((C_Cot)Ctp100[keyValue]).P_AssietteAutre += (decimal)cot.BaseApprenti;
                                    ((C_Cot)Ctp100[keyValue]).P_AssiettePlaf += (decimal)cot.BaseApprenti;
                                    ((C_Cot)Ctp100[keyValue]).P_MontantCotisation += (decimal)cot.BaseApprenti * cot.ToAt / 100;
                                }
                                else
                                {
                                    // A new entry gets the same recomputed amount that an update
                                    // would add, so these entries never depend on the line's
                                    // stored MtAt, MtPlaf or MtDeplaf.
                                    Ctp100.Add(keyValue, new C_Cot("T", (decimal)cot.BaseApprenti, (decimal)cot.BaseApprenti, cot.ToAt, (decimal)cot.BaseApprenti * cot.ToAt / 100));
                                }

                                keyValue = cot.ToPlaf.ToString();
                                if (Ctp100.ContainsKey(keyValue) == true)
                                {
                                    ((C_Cot)Ctp100[keyValue]).P_AssietteAutre += (decimal)cot.BaseApprenti;
                                    ((C_Cot)Ctp100[keyValue]).P_AssiettePlaf += (decimal)cot.BaseApprenti;
                                    ((C_Cot)Ctp100[keyValue]).P_MontantCotisation += (decimal)cot.BaseApprenti * cot.ToPlaf / 100;
                                }
                                else
                                {
                                    Ctp100.Add(keyValue, new C_Cot("P", (decimal)cot.BaseApprenti, (decimal)cot.BaseApprenti, cot.ToPlaf, (decimal)cot.BaseApprenti * cot.ToPlaf / 100));
                                }

                                keyValue = cot.ToDeplaf.ToString();
                                if (Ctp100.ContainsKey(keyValue) == true)
                                {
                                    ((C_Cot)Ctp100[keyValue]).P_AssietteAutre += (decimal)cot.BaseApprenti;
                                    ((C_Cot)Ctp100[keyValue]).P_AssiettePlaf += (decimal)cot.BaseApprenti;
                                    ((C_Cot)Ctp100[keyValue]).P_MontantCotisation += (decimal)cot.BaseApprenti * cot.ToDeplaf / 100;
                                }
                                else
                                {
                                    Ctp100.Add(keyValue, new C_Cot("D", (decimal)cot.BaseApprenti, (decimal)cot.BaseApprenti, cot.ToDeplaf, (decimal)cot.BaseApprenti * cot.ToDeplaf / 100));
                                }
                            }
                        }

                    // CAE lines post the same three rate-keyed entries to Ctp296, using the line's
                    // stored bases and amounts.
                    if (cot.Contrat == "CAE")
                    {
                        keyValue = cot.ToAt.ToString();
                        if (Ctp296.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp296[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                            ((C_Cot)Ctp296[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                            ((C_Cot)Ctp296[keyValue]).P_MontantCotisation += cot.MtAt;
                        }
                        else
                        {
                            Ctp296.Add(keyValue, new C_Cot("T", cot.AssDeplaf, cot.AssPlaf, cot.ToAt, cot.MtAt));
                        }

                        keyValue = cot.ToPlaf.ToString();
                        if (Ctp296.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp296[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                            ((C_Cot)Ctp296[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                            ((C_Cot)Ctp296[keyValue]).P_MontantCotisation += cot.MtPlaf;
                        }
                        else
                        {
                            Ctp296.Add(keyValue, new C_Cot("P", cot.AssDeplaf, cot.AssPlaf, cot.ToPlaf, cot.MtPlaf));
                        }

                        keyValue = cot.ToDeplaf.ToString();
                        if (Ctp296.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp296[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                            ((C_Cot)Ctp296[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                            ((C_Cot)Ctp296[keyValue]).P_MontantCotisation += cot.MtDeplaf;
                        }
                        else
                        {
                            Ctp296.Add(keyValue, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, cot.ToDeplaf, cot.MtDeplaf));
                        }
                    }

                    // PRU lines post to Ctp963 under ToAt, ToPlaf and ToDeplaf. When MtHLopomPlaf
                    // is nonzero, they also post three extra entries to Ctp100.
                    if (cot.Contrat == "PRU")
                    {
                        keyValue = cot.ToAt.ToString();
                        if (Ctp963.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp963[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                            ((C_Cot)Ctp963[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                            ((C_Cot)Ctp963[keyValue]).P_MontantCotisation += cot.MtAt;
                        }
                        else
                        {
                            Ctp963.Add(keyValue, new C_Cot("T", cot.AssDeplaf, cot.AssPlaf, cot.ToAt, cot.MtAt));
                        }
                        // keyValue still holds the ToAt text here. The first extra Ctp100 entry
                        // therefore shares its key with any Ctp100 entry for a CD, PRO, CUI or
                        // apprentice line at that rate, and it adds the HLopom bases with MtAt.
                        if (cot.MtHLopomPlaf != 0)
                        {
                            if (Ctp100.ContainsKey(keyValue) == true)
                            {
                                ((C_Cot)Ctp100[keyValue]).P_AssietteAutre += cot.AssHLopomDeplaf;
                                ((C_Cot)Ctp100[keyValue]).P_AssiettePlaf += cot.AssHLopomPlaf;
                                ((C_Cot)Ctp100[keyValue]).P_MontantCotisation += cot.MtAt;
                            }
                            else
                            {
                                // A new extra entry is tagged T and takes the HLopom bases
                                // together with the line's MtAt.
                                Ctp100.Add(keyValue, new C_Cot("T", cot.AssHLopomDeplaf, cot.AssHLopomPlaf, cot.ToAt, cot.MtAt));
                            }
                        }

                        keyValue = cot.ToPlaf.ToString();
                        if (Ctp963.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp963[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                            ((C_Cot)Ctp963[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                            ((C_Cot)Ctp963[keyValue]).P_MontantCotisation += cot.MtPlaf;
                        }
                        else
                        {
                            Ctp963.Add(keyValue, new C_Cot("P", cot.AssDeplaf, cot.AssPlaf, cot.ToPlaf, cot.MtPlaf));

                        }
                        // The key is the capped rate for this extra entry. The amount added is
                        // MtHLopomPlaf.
                        keyValue = cot.ToHLopomPlaf.ToString();
                        if (cot.MtHLopomPlaf != 0)
                        {
                            if (Ctp100.ContainsKey(keyValue) == true)
                            {
                                ((C_Cot)Ctp100[keyValue]).P_AssietteAutre += cot.AssHLopomDeplaf;
                                ((C_Cot)Ctp100[keyValue]).P_AssiettePlaf += cot.AssHLopomPlaf;
                                ((C_Cot)Ctp100[keyValue]).P_MontantCotisation += cot.MtHLopomPlaf;
                            }
                            else
                            {
                                // Tagged P, with ToHLopomPlaf as its rate and MtHLopomPlaf as its
                                // amount.
                                Ctp100.Add(keyValue, new C_Cot("P", cot.AssHLopomDeplaf, cot.AssHLopomPlaf, cot.ToHLopomPlaf, cot.MtHLopomPlaf));
                            }
                        }

                        keyValue = cot.ToDeplaf.ToString();
                        if (Ctp963.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp963[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                            ((C_Cot)Ctp963[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                            ((C_Cot)Ctp963[keyValue]).P_MontantCotisation += cot.MtDeplaf;
                        }
                        else
                        {
                            Ctp963.Add(keyValue, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, cot.ToDeplaf, cot.MtDeplaf));
                        }

                        // The key is the difference between ToHLopomDeplaf and ToAt. For example,
                        // 2.00 − 1.30 gives 0.70, and AssHLopomDeplaf 1000 then adds 1000 × 0.70 /
                        // 100 = 7.00.
                        keyValue = (cot.ToHLopomDeplaf - cot.ToAt).ToString();
                        // Gated on MtHLopomPlaf like the other two extras, so all three extras are
                        // posted together or not at all.
                        if (cot.MtHLopomPlaf != 0)
                        {
                            if (Ctp100.ContainsKey(keyValue) == true)
                            {
                                ((C_Cot)Ctp100[keyValue]).P_AssietteAutre += cot.AssHLopomDeplaf;
                                ((C_Cot)Ctp100[keyValue]).P_AssiettePlaf += cot.AssHLopomPlaf;
                                ((C_Cot)Ctp100[keyValue]).P_MontantCotisation += cot.AssHLopomDeplaf * (decimal)(cot.ToHLopomDeplaf - cot.ToAt) / 100;
                            }
                            else
                            {
                                // Tagged D, with the rate difference as its rate. The amount is
                                // computed the same way on create and on update.
                                Ctp100.Add(keyValue, new C_Cot("D", cot.AssHLopomDeplaf, cot.AssHLopomPlaf, (decimal)(cot.ToHLopomDeplaf - cot.ToAt), cot.AssHLopomDeplaf * (decimal)(cot.ToHLopomDeplaf - cot.ToAt) / 100));
                            }
                        }
                    }

                    // Ctp236 is keyed by FnalPpDeplaf but posted only when MtFnalPpDeplaf is
                    // nonzero, so a nonzero rate with a zero amount adds nothing.
                    keyValue = cot.FnalPpDeplaf.ToString();
                    if (cot.MtFnalPpDeplaf != 0)
                    {
                        if (Ctp236.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp236[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                            ((C_Cot)Ctp236[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                            ((C_Cot)Ctp236[keyValue]).P_MontantCotisation += cot.MtFnalPpDeplaf;
                        }
                        else
                        {
                            Ctp236.Add(keyValue, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, cot.FnalPpDeplaf, cot.MtFnalPpDeplaf));
                        }
                    }


                    // Ctp332 mirrors Ctp236 with the capped rate and amount, and still takes both
                    // AssDeplaf and AssPlaf as bases.
                    keyValue = cot.FnalPpPlaf.ToString();
                    if (cot.MtFnalPpPlaf != 0)
                    {
                        if (Ctp332.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp332[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                            ((C_Cot)Ctp332[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                            ((C_Cot)Ctp332[keyValue]).P_MontantCotisation += cot.MtFnalPpPlaf;
                        }
                        else
                        {
                            Ctp332.Add(keyValue, new C_Cot("P", cot.AssDeplaf, cot.AssPlaf, cot.FnalPpPlaf, cot.MtFnalPpPlaf));
                        }
                    }

                    // The entry is created with Convert.ToDecimal, so a null counts as 0. Later
                    // lines skip a null base or a null amount separately.
                    if (cot.ToCpltAf != 0)
                    {
                        // Ctp430 is keyed by ToCpltAf. Its bases come from BaseCpltAf rather than
                        // from AssDeplaf or AssPlaf, and the same value fills both base fields.
                        keyValue = cot.ToCpltAf.ToString();
                        if (Ctp430.ContainsKey(keyValue) == true)
                        {
                            if (cot.BaseCpltAf is decimal)
                            {
                                ((C_Cot)Ctp430[keyValue]).P_AssietteAutre += (decimal)cot.BaseCpltAf;
                                ((C_Cot)Ctp430[keyValue]).P_AssiettePlaf += (decimal)cot.BaseCpltAf;
                            }
                            if (cot.MtCpltAf is decimal)
                                ((C_Cot)Ctp430[keyValue]).P_MontantCotisation += (decimal)cot.MtCpltAf;
                        }
                        else
                        {
                            Ctp430.Add(keyValue, new C_Cot("D", Convert.ToDecimal(cot.BaseCpltAf), Convert.ToDecimal(cot.BaseCpltAf), (decimal)cot.ToCpltAf, Convert.ToDecimal(cot.MtCpltAf)));
                        }
                    }

                    // Ctp437 follows the Ctp430 pattern with BaseDedAf, ToDedAf and MtDedAf. On
                    // update, a null base or a null amount is skipped separately.
                    if (cot.ToDedAf != 0)
                    {
                        keyValue = cot.ToDedAf.ToString();
                        if (Ctp437.ContainsKey(keyValue) == true)
                        {
                            if (cot.BaseDedAf is decimal)
                            {
                                ((C_Cot)Ctp437[keyValue]).P_AssietteAutre += (decimal)cot.BaseDedAf;
                                ((C_Cot)Ctp437[keyValue]).P_AssiettePlaf += (decimal)cot.BaseDedAf;
                            }
                            if (cot.MtDedAf is decimal)
                                ((C_Cot)Ctp437[keyValue]).P_MontantCotisation += (decimal)cot.MtDedAf;
                        }
                        else
                        {
                            Ctp437.Add(keyValue, new C_Cot("D", (decimal)cot.BaseDedAf, (decimal)cot.BaseDedAf, cot.ToDedAf, (decimal)cot.MtDedAf));
                        }
                    }

                    // TransportPp is both the gate and the key, and the amount comes from
                    // MtTransportPp.
                    if (cot.TransportPp != 0)
                    {
                        keyValue = cot.TransportPp.ToString();
                        if (Ctp900.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp900[keyValue]).P_AssietteAutre += cot.AssDeplaf;
                            ((C_Cot)Ctp900[keyValue]).P_AssiettePlaf += cot.AssPlaf;
                            ((C_Cot)Ctp900[keyValue]).P_MontantCotisation += cot.MtTransportPp;
                        }
                        else
                        {
                            Ctp900.Add(keyValue, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, cot.TransportPp, cot.MtTransportPp));
                        }
                    }

                    // Ctp260 uses AssCsgRds for both bases and is keyed by ToCsgRds.
                    if (cot.ToCsgRds != 0)
                    {
                        keyValue = cot.ToCsgRds.ToString();
                        if (Ctp260.ContainsKey(keyValue) == true)
                        {
                            ((C_Cot)Ctp260[keyValue]).P_AssietteAutre += cot.AssCsgRds;
                            ((C_Cot)Ctp260[keyValue]).P_AssiettePlaf += cot.AssCsgRds;
                            ((C_Cot)Ctp260[keyValue]).P_MontantCotisation += cot.MtCsgRds;
                        }
                        else
                        {
                            Ctp260.Add(keyValue, new C_Cot("D", cot.AssCsgRds, cot.AssCsgRds, cot.ToCsgRds, cot.MtCsgRds));
                        }
                    }

                    // Before the fixed cut-off date in the code, apprentice lines go to Ctp161
                    // (APE) or Ctp701 (APN). From that date on, both contracts go to Ctp726.
                    if (this.DebutPeriode < new DateTime(2019, 01, 01))
                    {
                        if (cot.Contrat == "APE")
                        {
                            // APE entries take all three tranches as the uncapped base and
                            // TrancheA alone as the capped base. For example, TrancheA 3000,
                            // TrancheB 500 and TrancheC 0 give 3500 and 3000.
                            keyValue = cot.ToAt.ToString();
                            if (Ctp161.ContainsKey(keyValue) == true)
                            {
                                ((C_Cot)Ctp161[keyValue]).P_AssietteAutre += cot.TrancheA + cot.TrancheB + cot.TrancheC;
                                ((C_Cot)Ctp161[keyValue]).P_AssiettePlaf += cot.TrancheA;
                                ((C_Cot)Ctp161[keyValue]).P_MontantCotisation += cot.MtAt;
                            }
                            else
                            {
                                Ctp161.Add(keyValue, new C_Cot("T", cot.TrancheA + cot.TrancheB + cot.TrancheC, cot.TrancheA, cot.ToAt, cot.MtAt));
                            }
                        }

                        if (cot.Contrat == "APN")
                        {
                            // APN lines post three entries under ToAt, ToPlaf and ToDeplaf, with
                            // BaseApprenti as both bases and the line's stored amounts.
                            keyValue = cot.ToAt.ToString();
                            if (Ctp701.ContainsKey(keyValue) == true)
                            {
                                ((C_Cot)Ctp701[keyValue]).P_AssietteAutre += (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp701[keyValue]).P_AssiettePlaf += (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp701[keyValue]).P_MontantCotisation += cot.MtAt;
                            }
                            else
                            {
                                Ctp701.Add(keyValue, new C_Cot("T", (decimal)cot.BaseApprenti, (decimal)cot.BaseApprenti, cot.ToAt, cot.MtAt));
                            }

                            keyValue = cot.ToPlaf.ToString();
                            if (Ctp701.ContainsKey(keyValue) == true)
                            {
                                ((C_Cot)Ctp701[keyValue]).P_AssietteAutre += (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp701[keyValue]).P_AssiettePlaf += (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp701[keyValue]).P_MontantCotisation += cot.MtPlaf;
                            }
                            else
                            {
                                Ctp701.Add(keyValue, new C_Cot("P", (decimal)cot.BaseApprenti, (decimal)cot.BaseApprenti, cot.ToPlaf, cot.MtPlaf));
                            }

                            keyValue = cot.ToDeplaf.ToString();
                            if (Ctp701.ContainsKey(keyValue) == true)
                            {
                                ((C_Cot)Ctp701[keyValue]).P_AssietteAutre += (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp701[keyValue]).P_AssiettePlaf += (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp701[keyValue]).P_MontantCotisation += cot.MtDeplaf;
                            }
                            else
                            {
                                Ctp701.Add(keyValue, new C_Cot("D", (decimal)cot.BaseApprenti, (decimal)cot.BaseApprenti, cot.ToDeplaf, cot.MtDeplaf));
                            }
                        }

                    }
                    else
                    {
                        decimal Base_CTP726 = decimal.Round(this.TauxV2.tc_smic_mensuel * 0.79M, MidpointRounding.AwayFromZero);
                        // Both apprentice contracts post three entries to Ctp726 on the pay above
                        // BaseApprenti, with amounts recomputed unrounded. For example,
                        // Salaire_Brut 1800 and BaseApprenti 1000 give a base of 800, and a ToAt
                        // of 2.00 adds 16.00.
                        if (cot.Contrat == "APN" || cot.Contrat == "APE")
                        {
                            keyValue = cot.ToAt.ToString();
                            if (Ctp726.ContainsKey(keyValue) == true)
                            {
                                ((C_Cot)Ctp726[keyValue]).P_AssietteAutre += (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp726[keyValue]).P_AssiettePlaf += (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp726[keyValue]).P_MontantCotisation += ((decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti) * cot.ToAt / 100;
                            }
                            else
                            {
                                Ctp726.Add(keyValue, new C_Cot("T", (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti, (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti, cot.ToAt, ((decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti) * cot.ToAt / 100));
                            }
                            // The capped and uncapped keys use To_Plaf_Apprenti and
                            // To_Deplaf_Apprenti, not ToPlaf and ToDeplaf. All three keys share
                            // Ctp726, so equal rate texts merge into one entry.
                            keyValue = cot.To_Plaf_Apprenti.ToString();
                            if (Ctp726.ContainsKey(keyValue) == true)
                            {
                                ((C_Cot)Ctp726[keyValue]).P_AssietteAutre += (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp726[keyValue]).P_AssiettePlaf += (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp726[keyValue]).P_MontantCotisation += ((decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti) * (decimal)cot.To_Plaf_Apprenti / 100;
                            }
                            else
                            {
                                Ctp726.Add(keyValue, new C_Cot("P", (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti, (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti, (decimal)cot.To_Plaf_Apprenti, ((decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti) * (decimal)cot.To_Plaf_Apprenti / 100));
                            }

                            keyValue = cot.To_Deplaf_Apprenti.ToString();
                            if (Ctp726.ContainsKey(keyValue) == true)
                            {
                                ((C_Cot)Ctp726[keyValue]).P_AssietteAutre += (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp726[keyValue]).P_AssiettePlaf += (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti;
                                ((C_Cot)Ctp726[keyValue]).P_MontantCotisation += ((decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti) * (decimal)cot.To_Deplaf_Apprenti / 100;
                            }
                            else
                            {
                                Ctp726.Add(keyValue, new C_Cot("D", (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti, (decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti, (decimal)cot.To_Deplaf_Apprenti, ((decimal)cot.Salaire_Brut - (decimal)cot.BaseApprenti) * (decimal)cot.To_Deplaf_Apprenti / 100));
                            }
                        }
                    }

                    // Ctp450 needs a non-null, nonzero ToPenUniv. Its key is the current-culture
                    // text of that rate.
                    if (cot.ToPenUniv is decimal)
                        if (cot.ToPenUniv != 0)
                        {
                            keyValue = ((decimal)cot.ToPenUniv).ToString();
                            if (Ctp450.ContainsKey(keyValue) == true)
                            {
                                // On update, a null base and a null amount are each skipped
                                // separately; the same holds for Ctp451 and Ctp452 below.
                                if (cot.AssPenUniv is decimal)
                                {
                                    ((C_Cot)Ctp450[keyValue]).P_AssietteAutre += (decimal)cot.AssPenUniv;
                                    ((C_Cot)Ctp450[keyValue]).P_AssiettePlaf += (decimal)cot.AssPenUniv;
                                }
                                if (cot.MtPenUniv is decimal)
                                    ((C_Cot)Ctp450[keyValue]).P_MontantCotisation += (decimal)cot.MtPenUniv;
                            }
                            else
                            {
                                Ctp450.Add(keyValue, new C_Cot("D", (decimal)cot.AssPenUniv, (decimal)cot.AssPenUniv, (decimal)cot.ToPenUniv, (decimal)cot.MtPenUniv));
                            }
                        }

                    if (cot.ToPen1Fac is decimal)
                        if (cot.ToPen1Fac != 0)
                        {
                            // The invariant culture always writes a dot, so 2.5 gives "2.5" even
                            // where the current culture would write "2,5".
                            keyValue = ((decimal)cot.ToPen1Fac).ToString(CultureInfo.InvariantCulture);
                            if (Ctp451.ContainsKey(keyValue) == true)
                            {
                                if (cot.AssPen1Fac is decimal)
                                {
                                    ((C_Cot)Ctp451[keyValue]).P_AssietteAutre += (decimal)cot.AssPen1Fac;
                                    ((C_Cot)Ctp451[keyValue]).P_AssiettePlaf += (decimal)cot.AssPen1Fac;
                                }
                                if (cot.MtPen1Fac is decimal)
                                    ((C_Cot)Ctp451[keyValue]).P_MontantCotisation += (decimal)cot.MtPen1Fac;
                            }
                            else
                            {
                                Ctp451.Add(keyValue, new C_Cot("D", (decimal)cot.AssPen1Fac, (decimal)cot.AssPen1Fac, (decimal)cot.ToPen1Fac, (decimal)cot.MtPen1Fac));
                            }
                        }

                    if (cot.ToPenPlusFac is decimal)
                        if (cot.ToPenPlusFac != 0)
                        {
                            // Uses the same invariant-culture key as Ctp451.
                            keyValue = ((decimal)cot.ToPenPlusFac).ToString(CultureInfo.InvariantCulture);
                            if (Ctp452.ContainsKey(keyValue) == true)
                            {
                                if (cot.AssPenPlusFac is decimal)
                                {
                                    ((C_Cot)Ctp452[keyValue]).P_AssietteAutre += (decimal)cot.AssPenPlusFac;
                                    ((C_Cot)Ctp452[keyValue]).P_AssiettePlaf += (decimal)cot.AssPenPlusFac;
                                }
                                if (cot.MtPenPlusFac is decimal)
                                    ((C_Cot)Ctp452[keyValue]).P_MontantCotisation += (decimal)cot.MtPenPlusFac;
                            }
                            else
                            {
                                Ctp452.Add(keyValue, new C_Cot("D", (decimal)cot.AssPenPlusFac, (decimal)cot.AssPenPlusFac, (decimal)cot.ToPenPlusFac, (decimal)cot.MtPenPlusFac));
                            }
                        }


                    // The Ctp635 amount and base are summed over lines with a nonzero amount, but
                    // the rate is overwritten each time and so ends as the last such line's rate.
                    // For example, amounts 10 and 15 at rates 1.5 then 2.0 give 25 at rate 2.0.
                    if (cot.Ctp635_complementaire_maladie_montant != 0)
                    {
                        this.Ctp635_Montant_Complementaire += Convert.ToDecimal(cot.Ctp635_complementaire_maladie_montant);
                        this.Ctp635_Taux_Complementaire = Convert.ToDecimal(cot.Ctp635_complementaire_maladie_taux);
                        this.Ctp635_Base += Convert.ToDecimal(cot.Ctp635_complementaire_maladie_base);
                    }

                    if (cot.Ctp003_Heure_Supp_PO != 0)
                        this.Ctp003_Montant_Total_Exoneration_Heure_Sup_PO += Convert.ToDecimal(cot.Ctp003_Heure_Supp_PO);


                    // These sums apply only when the norm in use is Annee2022V1 or later, a static
                    // setting read again on every line.
                    if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2022V1)
                    {
                        // These four amounts are summed as given, without rounding, unlike the
                        // three assiettes below.
                        this.MtCFPmoins11Ctp959 += Convert.ToDecimal(cot.Ctp959_FP_inf11);
                        this.MtCFPPlus11Ctp971 += Convert.ToDecimal(cot.Ctp971_FP_sup11);
                        this.MtCFPCDDCtp987 += Convert.ToDecimal(cot.Ctp987_FP_cdd);
                        this.MtTACtp992 += Convert.ToDecimal(cot.Ctp992_TA);

                        // Each assiette is rounded to a whole unit per line before it is summed,
                        // away from zero. So 0.5 and 0.5 give 1 + 1 = 2, while rounding their
                        // total would give 1.
                        AssietteCDD += Math.Round(Convert.ToDecimal(cot.Assiette_CDD), 0, MidpointRounding.AwayFromZero);

                        Assiette_TA += Math.Round(Convert.ToDecimal(cot.Assiette_TA), 0, MidpointRounding.AwayFromZero);

                        Assiette_FC += Math.Round(Convert.ToDecimal(cot.Assiette_FC), 0, MidpointRounding.AwayFromZero);
                    }


                    // The list does not depend on cot, so its total is added only with the first
                    // contribution line.
                    List<decimal?> ListPrimesExcept = primesExceptAjoutees ? new List<decimal?>() : P_DsnDataService.F_Get_Liste_Prime_Exceptionnelle();
                    primesExceptAjoutees = true;

                    // An empty list, whether from the fetch or from any later line, leaves the
                    // total unchanged. An empty ListCotisationV2 never runs this loop, so in that
                    // case no bonus total is added at all.
                    if (ListPrimesExcept.Count > 0)
                    {
                        foreach (decimal? montant in ListPrimesExcept)
                        {
                            // Convert.ToDecimal turns a null entry into 0.
                            this.Ctp510_Montant_Total_Prime_Exceptionnelle += Convert.ToDecimal(montant);
                        }
                    }

                    // The Ctp719 base and amount are summed only for lines with a non-null,
                    // nonzero amount. The ?? 0 turns a null base into 0.
                    if (cot.Mt_indem_rupconv_retr != null && cot.Mt_indem_rupconv_retr != 0)
                    {
                        this.Ctp719_Base_Contribution_Indemnites_Rupture_Conventionnelle += cot.Base_indem_rupconv_retr ?? 0;
                        this.Ctp719_Montant_Contribution_Indemnites_Rupture_Conventionnelle += cot.Mt_indem_rupconv_retr ?? 0;
                    }

                    // Each line is stamped with the caller's commune code, so this call changes
                    // the lines and does not only read them.
                    cot.CodeInseeCommune = codeCommuneInsee;

                }

                // The cotisation_chomage_partiel table is read only if it exists. Otherwise the
                // CSG and RDS totals below keep their current values.
                if (C_DataService.F_TableExists("cotisation_chomage_partiel") == true)
                {
                    // The shared ClassBd command is reused, so its parameters are cleared before
                    // the two period bounds are added.
                    ClassBD dal = C_DataService.ClassBd;
                    dal.Cmd.Parameters.Clear();
                    // Rows match a paye whose period lies fully inside the bounds passed as @deb
                    // and @fin.
                    dal.Cmd.CommandText = "select * from paye join cotisation_chomage_partiel on paye_id=ccp_num_paye  and paye_debut_periode>=@deb and paye_fin_periode<=@fin";
                    // The bounds come from P_DsnDataService, not from the DebutPeriode used for
                    // the rate thresholds above.
                    dal.AjouterParam("@deb", this.P_DsnDataService.P_DebutPeriode);
                    dal.AjouterParam("@fin", this.P_DsnDataService.P_FinPeriode);

                    DataTable dt1 = new DataTable();
                    // The adapter runs the prepared command and fills dt1 with every matched row.
                    dal.DataAdapter.SelectCommand = dal.Cmd;
                    dal.DataAdapter.Fill(dt1);
                    foreach (DataRow rPaye in dt1.Rows)
                    {

                        // The RDS test runs for every row, apart from the CSG tests below, so one
                        // row can add its ccp_base both to BaseRds289 and to a CSG base.
                        if (rPaye["ccp_ctp_rds"].ToString() == "289")
                        {
                            // Convert.ToDecimal throws on DBNull, so ccp_base and the amount
                            // columns need a value in every row whose code matches.
                            this.BaseRds289 += Convert.ToDecimal(rPaye["ccp_base"]);
                            this.MtRds289 += Convert.ToDecimal(rPaye["ccp_montant_rds"]);
                        }

                        if (rPaye["ccp_ctp_csg"].ToString() == "279")
                        {
                            this.BaseCsg279 += Convert.ToDecimal(rPaye["ccp_base"]);
                            // The CSG amount is the sum of the deductible and non-deductible
                            // parts. For example, 30.10 and 12.40 add 42.50.
                            this.MtCsg279 += Convert.ToDecimal(rPaye["ccp_montant_csg_ded"]) + Convert.ToDecimal(rPaye["ccp_montant_csg_non_ded"]);
                        }
                        else if (rPaye["ccp_ctp_csg"].ToString() == "942")
                        {
                            this.BaseCsg942 += Convert.ToDecimal(rPaye["ccp_base"]);
                            this.MtCsg942 += Convert.ToDecimal(rPaye["ccp_montant_csg_ded"]) + Convert.ToDecimal(rPaye["ccp_montant_csg_non_ded"]);
                        }
                        else if (rPaye["ccp_ctp_csg"].ToString() == "060" || rPaye["ccp_ctp_csg"].ToString() == "60")
                        {
                            // Code 060 is matched both as "060" and as "60", so a value stored
                            // without its leading zero still counts. This bucket also adds the RDS
                            // amount to its total.
                            this.BaseCsgRDS060 += Convert.ToDecimal(rPaye["ccp_base"]);
                            this.MtCsgRds060 += Convert.ToDecimal(rPaye["ccp_montant_csg_ded"]) + Convert.ToDecimal(rPaye["ccp_montant_csg_non_ded"]) + Convert.ToDecimal(rPaye["ccp_montant_rds"]);
                            // DBNull and blank text both give an empty trimmed string, so only a
                            // real value is converted and added.
                            if (rPaye["ccp_ecretement"].ToString().Trim().Length > 0)
                            {
                                this.MtEcretementCsgRds += Convert.ToDecimal(rPaye["ccp_ecretement"]);
                            }
                        }
                    }
                }
                // The OETH amount replaces MtContDOETH instead of adding to it, and only when OETH
                // is declared and the amount is nonzero.
                if (P_decl_OETH == true && P_oeth_cont_reelle_due != 0)
                {
                    this.MtContDOETH = P_oeth_cont_reelle_due;

                }

                if (ListCotisationV2 != null && ListCotisationV2.Count > 0)
                {

                    // Averages the lines' nonzero Ctp719 rates, each line counting once. Average
                    // over nullable decimals returns null when no line qualifies, and ?? 0 turns
                    // that into 0. For example, rates 20, 0 and 30 give 25.
                    this.Ctp719_Taux_Contribution_Indemnites_Rupture_Conventionnelle = ListCotisationV2.Where(c => c.Taux_indem_rupconv_retr != null && c.Taux_indem_rupconv_retr != 0).Average(c => c.Taux_indem_rupconv_retr) ?? 0;

                }


            }
        }
    }
}
