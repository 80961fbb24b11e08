/*
 * Aggregates, for one employee and job, the contribution rows held in ListCotisationSalarieV2,
 * ListCotisationRetraiteV2 and ListPrimes into the partial class's running totals and into
 * per-rate tables (the Ctp fields). Each table is keyed by a rate written as an invariant-culture
 * string and holds C_Cot objects. Some tables take the current row's own base and amount, while
 * others are overwritten with running totals built up over the loop. After the three loops,
 * TotalCharge is rebuilt from many class fields, and this method writes only one of those fields.
 * The result depends on which fields were reset, and which were filled, before each call.
 */
using BraleZo.DSN.DAL;
using System;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.BD;

using System.Globalization;



namespace BraleZo.DSN.Classe
{
    public partial class C_ControlIndividuV1
    {

        /// <summary>
        /// Walks every row for the employee's NumeroSalarie and NumeroEmploi pair and folds it into
        /// class fields; nothing is returned. If no row matches, the loops do nothing and only
        /// TotalCharge is recomputed.
        /// </summary>
        private void CalculMontantCotisationParSalarieV2(Salarie salarie)
        {
            // Only these two running bases are zeroed here. Every other accumulator below (MtAgs,
            // MtSynd, MtChom24, AssChom64Norm, RedFillon and so on) keeps adding onto the value it
            // holds when the method is entered.
            AssPlaf = 0;
            AssDeplaf = 0;

            // A row must match both the employee number and the job number, so one employee with
            // two jobs is handled as two separate calls.
            foreach (var PP in ListCotisationSalarieV2.Where(e => e.NumeroSalarie == salarie.NumeroSalarie && e.NumeroEmploi == salarie.NumeroEmploi))
            {
                // These running sums grow row by row, and the AGS, union and FNAL tables below
                // copy them as their bases. For example, with two rows whose AssPlaf is 1000 and
                // 800, the second row sees AssPlaf = 1800.
                AssPlaf += PP.AssPlaf;
                AssDeplaf += PP.AssDeplaf;

                MtFnalPlaf += Convert.ToDecimal(PP.MtFnalPpPlaf);
                MtFnalDeplaf += Convert.ToDecimal(PP.MtFnalPpDeplaf);
                // The rates are assigned, not summed, so after the loop they hold the last
                // matching row's values.
                ToFnalDeplaf = Convert.ToDecimal(PP.FnalPpDeplaf);
                ToFnalPlaf = Convert.ToDecimal(PP.FnalPpPlaf);

                MtTransp += Convert.ToDecimal(PP.MtTransportPp);
                ToTransp = Convert.ToDecimal(PP.TransportPp);

                // Only rows with a non-zero reduction add their TrancheA to BaseFillon and count
                // towards NbReduction.
                if (PP.ReductionFillon != 0)
                {
                    BaseFillon += PP.TrancheA;
                    NbReduction += 1;
                    // The reduction is stored with its sign flipped, so a row value of 120 lowers
                    // RedFillon by 120.
                    RedFillon += -Convert.ToDecimal(PP.ReductionFillon);
                }

                MtCpltAf += Convert.ToDecimal(PP.MtCpltAf);
                MtDedAf += Convert.ToDecimal(PP.MtDedAf);

                MtSynd += Convert.ToDecimal(PP.MtSyndicat);
                ToSynd = Convert.ToDecimal(PP.ToSyndicat); // ici tout est identique donc on met directement le taux

                // MtAgs is a running sum across rows, and possibly across calls, which the AGS
                // table entry below copies whole.
                MtAgs += Convert.ToDecimal(PP.MtAgs);
                NbHSup += Convert.ToDecimal(PP.NbHSup);

                MtRedHsupPat += Convert.ToDecimal(PP.MtRedHsupPat);

                RedLodeom += Convert.ToDecimal(PP.RedLodeom);

                AssForfsoc += Convert.ToDecimal(PP.AssForfsoc);
                MtForfsoc += Convert.ToDecimal(PP.MtForfsoc);

                AssForfsocbis += Convert.ToDecimal(PP.AssForfsocbis);
                MtForfsocbis += Convert.ToDecimal(PP.MtForfsocbis);

                // A zero AGS rate creates no entry. Otherwise the key is the rate text, so all
                // rows with the same rate share one C_Cot.
                if (PP.ToAgs != 0)
                {
                    decimal tauAgs = PP.ToAgs;

                    // Decimal formatting keeps the value's scale, so 0.15m gives "0.15" but 0.150m
                    // gives "0.150". These count as two different keys even though the numbers are
                    // equal.
                    var tauxAgsString = tauAgs.ToString(CultureInfo.InvariantCulture);

                    // On a repeat rate the entry is overwritten with the current running totals
                    // rather than added to. The entry therefore ends up holding the totals as of
                    // the last row with that rate.
                    if (Ctp937.ContainsKey(tauxAgsString))
                    {
                        ((C_Cot)Ctp937[tauxAgsString]).P_AssietteAutre = AssDeplaf;
                        ((C_Cot)Ctp937[tauxAgsString]).P_AssiettePlaf = AssPlaf;
                        ((C_Cot)Ctp937[tauxAgsString]).P_MontantCotisation = MtAgs;
                    }
                    else
                    {
                        // The constructor order matches the update branch: tag, base written to
                        // P_AssietteAutre, base written to P_AssiettePlaf, rate, then amount.
                        Ctp937.Add(tauxAgsString, new C_Cot("D", AssDeplaf, AssPlaf, PP.ToAgs, MtAgs));
                    }
                }

                // ToSynd was just assigned from this row, so the check and the key use the current
                // row's union rate.
                if (ToSynd != 0)
                {
                    decimal tauSynd = ToSynd;
                    var tauxSyndString = tauSynd.ToString(CultureInfo.InvariantCulture);

                    if (Ctp027.ContainsKey(tauxSyndString))
                    {
                        ((C_Cot)Ctp027[tauxSyndString]).P_AssietteAutre = AssDeplaf;
                        ((C_Cot)Ctp027[tauxSyndString]).P_AssiettePlaf = AssPlaf;
                        ((C_Cot)Ctp027[tauxSyndString]).P_MontantCotisation = MtSynd;
                    }
                    else
                    {
                        Ctp027.Add(tauxSyndString, new C_Cot("D", AssDeplaf, AssPlaf, ToSynd, MtSynd));
                    }
                }

                // The unemployment rate picks exactly one of five tables. The comparisons below
                // use decimal equality, which ignores scale, so a stored 2.40 still matches 2.4.
                decimal tauChom = PP.AssChomage;

                if (tauChom == (decimal)2.4)
                {
                    // In this branch the amount is a running sum and the entry's amount is
                    // overwritten with it. In the three branches after it, the row amount is added
                    // directly to the entry instead.
                    MtChom24 += PP.MtAssChomage;
                    AssChom24 += Convert.ToDecimal(PP.TrancheA) + Convert.ToDecimal(PP.TrancheB);
                    var tauxChomString = tauChom.ToString(CultureInfo.InvariantCulture);
                    if (Ctp343.ContainsKey(tauxChomString))
                    {
                        ((C_Cot)Ctp343[tauxChomString]).P_AssietteAutre = AssChom24;
                        ((C_Cot)Ctp343[tauxChomString]).P_AssiettePlaf = AssChom24;
                        ((C_Cot)Ctp343[tauxChomString]).P_MontantCotisation = MtChom24;
                    }
                    else
                    {
                        // The base is TrancheA plus TrancheB for each row, accumulated. For
                        // example, rows with 2000+300 and 1500+0 give AssChom24 = 3800.
                        Ctp343.Add(tauxChomString, new C_Cot("D", AssChom24, AssChom24, tauChom, MtChom24));
                    }
                }
                else if (tauChom == (decimal)9.4)
                {
                    // Rows at 9.4, 7.9 and 6.9, and rows in the final else, all feed AssChom64Norm
                    // as well as their own base. The shared total therefore mixes the bases of
                    // every rate except 2.4.
                    AssChom94 += Convert.ToDecimal(PP.TrancheA) + Convert.ToDecimal(PP.TrancheB);
                    AssChom64Norm += Convert.ToDecimal(PP.TrancheA) + Convert.ToDecimal(PP.TrancheB);
                    var tauxChomString = tauChom.ToString(CultureInfo.InvariantCulture);
                    // The base is overwritten with the per-rate running total, while the amount
                    // grows by this row's amount only.
                    if (Ctp327.ContainsKey(tauxChomString))
                    {
                        ((C_Cot)Ctp327[tauxChomString]).P_AssietteAutre = AssChom94;
                        ((C_Cot)Ctp327[tauxChomString]).P_AssiettePlaf = AssChom94;
                        ((C_Cot)Ctp327[tauxChomString]).P_MontantCotisation += PP.MtAssChomage;
                    }
                    else
                    {
                        Ctp327.Add(tauxChomString, new C_Cot("D", AssChom94, AssChom94, tauChom, PP.MtAssChomage));
                    }
                }
                else if (tauChom == (decimal)7.9)
                {
                    AssChom79 += Convert.ToDecimal(PP.TrancheA) + Convert.ToDecimal(PP.TrancheB);
                    AssChom64Norm += Convert.ToDecimal(PP.TrancheA) + Convert.ToDecimal(PP.TrancheB);
                    var tauxChomString = tauChom.ToString(CultureInfo.InvariantCulture);
                    if (Ctp295.ContainsKey(tauxChomString))
                    {
                        ((C_Cot)Ctp295[tauxChomString]).P_AssietteAutre = AssChom79;
                        ((C_Cot)Ctp295[tauxChomString]).P_AssiettePlaf = AssChom79;
                        ((C_Cot)Ctp295[tauxChomString]).P_MontantCotisation += PP.MtAssChomage;
                    }
                    else
                    {
                        Ctp295.Add(tauxChomString, new C_Cot("D", AssChom79, AssChom79, tauChom, PP.MtAssChomage));
                    }
                }
                else if (tauChom == (decimal)6.9)
                {
                    AssChom69 += Convert.ToDecimal(PP.TrancheA) + Convert.ToDecimal(PP.TrancheB);
                    AssChom64Norm += Convert.ToDecimal(PP.TrancheA) + Convert.ToDecimal(PP.TrancheB);
                    var tauxChomString = tauChom.ToString(CultureInfo.InvariantCulture);
                    if (Ctp293.ContainsKey(tauxChomString))
                    {
                        ((C_Cot)Ctp293[tauxChomString]).P_AssietteAutre = AssChom69;
                        ((C_Cot)Ctp293[tauxChomString]).P_AssiettePlaf = AssChom69;
                        ((C_Cot)Ctp293[tauxChomString]).P_MontantCotisation += PP.MtAssChomage;
                    }
                    else
                    {
                        Ctp293.Add(tauxChomString, new C_Cot("D", AssChom69, AssChom69, tauChom, PP.MtAssChomage));
                    }
                }
                else
                {
                    // Every rate other than the four listed lands here. Its base is AssChom64Norm,
                    // which already includes earlier 9.4, 7.9 and 6.9 rows. For example, a 9.4 row
                    // with 1200 followed by a 4.05 row with 500 gives the "4.05" entry a base of
                    // 1700.
                    AssChom64Norm += Convert.ToDecimal(PP.TrancheA) + Convert.ToDecimal(PP.TrancheB);
                    var tauxChomString = tauChom.ToString(CultureInfo.InvariantCulture);
                    if (Ctp772.ContainsKey(tauxChomString))
                    {
                        ((C_Cot)Ctp772[tauxChomString]).P_AssietteAutre = AssChom64Norm;
                        ((C_Cot)Ctp772[tauxChomString]).P_AssiettePlaf = AssChom64Norm;
                        ((C_Cot)Ctp772[tauxChomString]).P_MontantCotisation += PP.MtAssChomage;
                    }
                    else
                    {
                        // Several different "other" rates each get their own key in Ctp772, but
                        // each key's base is the same shared AssChom64Norm at the time it is
                        // written.
                        Ctp772.Add(tauxChomString, new C_Cot("D", AssChom64Norm, AssChom64Norm, tauChom, PP.MtAssChomage));
                    }
                }

                // Any contract code beginning with "CD", or exactly "PRO" or "CUI", sends the
                // row's AT, capped and uncapped rates into Ctp100. In this table the row's own
                // bases are added to the entry, not running totals.
                if (PP.Contrat.StartsWith("CD") || PP.Contrat == "PRO" || PP.Contrat == "CUI")
                {
                    // All three rates share one table keyed only by the rate text. If ToAt and
                    // ToPlaf are both 1.5, the second lookup finds the "1.5" entry made by the
                    // first. It then adds the bases a second time plus MtPlaf, and the entry keeps
                    // the tag "T".
                    decimal taux = PP.ToAt;
                    var tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp100.ContainsKey(tauxString))
                    {
                        ((C_Cot)Ctp100[tauxString]).P_AssietteAutre += PP.AssDeplaf;
                        ((C_Cot)Ctp100[tauxString]).P_AssiettePlaf += PP.AssPlaf;
                        ((C_Cot)Ctp100[tauxString]).P_MontantCotisation += PP.MtAt;
                    }
                    else
                    {
                        // The tag follows the rate it was created for: "T" for ToAt, "P" for
                        // ToPlaf and "D" for ToDeplaf.
                        Ctp100.Add(tauxString, new C_Cot("T", PP.AssDeplaf, PP.AssPlaf, PP.ToAt, PP.MtAt));
                    }

                    // The capped rate is processed next, in the same way, against the same table.
                    taux = PP.ToPlaf;
                    tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp100.Contains(tauxString))
                    {
                        ((C_Cot)Ctp100[tauxString]).P_AssietteAutre += PP.AssDeplaf;
                        ((C_Cot)Ctp100[tauxString]).P_AssiettePlaf += PP.AssPlaf;
                        ((C_Cot)Ctp100[tauxString]).P_MontantCotisation += PP.MtPlaf;
                    }
                    else
                    {
                        Ctp100.Add(tauxString, new C_Cot("P", PP.AssDeplaf, PP.AssPlaf, PP.ToPlaf, PP.MtPlaf));
                    }

                    // The uncapped rate is processed last. Its amount is MtDeplaf, while its bases
                    // are again the row's AssDeplaf and AssPlaf.
                    taux = PP.ToDeplaf;
                    tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp100.Contains(tauxString))
                    {
                        ((C_Cot)Ctp100[tauxString]).P_AssietteAutre += PP.AssDeplaf;
                        ((C_Cot)Ctp100[tauxString]).P_AssiettePlaf += PP.AssPlaf;
                        ((C_Cot)Ctp100[tauxString]).P_MontantCotisation += PP.MtDeplaf;
                    }
                    else
                    {
                        Ctp100.Add(tauxString, new C_Cot("D", PP.AssDeplaf, PP.AssPlaf, PP.ToDeplaf, PP.MtDeplaf));
                    }
                }

                // A "CAE" contract follows the same three-rate pattern as above, into Ctp296
                // instead of Ctp100. A row never reaches both tables, because "CAE" does not start
                // with "CD".
                if (PP.Contrat == "CAE")
                {
                    decimal taux = PP.ToAt;
                    var tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp296.ContainsKey(tauxString))
                    {
                        ((C_Cot)Ctp296[tauxString]).P_AssietteAutre += PP.AssDeplaf;
                        ((C_Cot)Ctp296[tauxString]).P_AssiettePlaf += PP.AssPlaf;
                        ((C_Cot)Ctp296[tauxString]).P_MontantCotisation += PP.MtAt;
                    }
                    else
                    {
                        Ctp296.Add(tauxString, new C_Cot("T", PP.AssDeplaf, PP.AssPlaf, PP.ToAt, PP.MtAt));
                    }

                    taux = PP.ToPlaf;
                    tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp296.ContainsKey(tauxString))
                    {
                        ((C_Cot)Ctp296[tauxString]).P_AssietteAutre += PP.AssDeplaf;
                        ((C_Cot)Ctp296[tauxString]).P_AssiettePlaf += PP.AssPlaf;
                        ((C_Cot)Ctp296[tauxString]).P_MontantCotisation += PP.MtPlaf;
                    }
                    else
                    {
                        Ctp296.Add(tauxString, new C_Cot("P", PP.AssDeplaf, PP.AssPlaf, PP.ToPlaf, PP.MtPlaf));
                    }

                    taux = PP.ToDeplaf;
                    tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp296.ContainsKey(tauxString))
                    {
                        ((C_Cot)Ctp296[tauxString]).P_AssietteAutre += PP.AssDeplaf;
                        ((C_Cot)Ctp296[tauxString]).P_AssiettePlaf += PP.AssPlaf;
                        ((C_Cot)Ctp296[tauxString]).P_MontantCotisation += PP.MtDeplaf;
                    }
                    else
                    {
                        Ctp296.Add(tauxString, new C_Cot("D", PP.AssDeplaf, PP.AssPlaf, PP.ToDeplaf, PP.MtDeplaf));
                    }
                }

                // The uncapped FNAL rate is keyed into Ctp332 even when it is zero, unlike the AGS
                // and union tables, which skip zero.
                decimal tauxF = PP.FnalPpDeplaf;
                var tauxStringF = tauxF.ToString(CultureInfo.InvariantCulture);

                // The base is overwritten with the running AssDeplaf and AssPlaf, while the amount
                // grows by this row's FNAL amount.
                if (Ctp332.ContainsKey(tauxStringF))
                {
                    ((C_Cot)Ctp332[tauxStringF]).P_AssietteAutre = AssDeplaf;
                    ((C_Cot)Ctp332[tauxStringF]).P_AssiettePlaf = AssPlaf;
                    ((C_Cot)Ctp332[tauxStringF]).P_MontantCotisation += PP.MtFnalPpDeplaf;
                }
                else
                {
                    Ctp332.Add(tauxStringF, new C_Cot("D", AssDeplaf, AssPlaf, PP.FnalPpDeplaf, PP.MtFnalPpDeplaf));
                }

                // The capped FNAL rate goes into the same Ctp332 table. If it equals the uncapped
                // rate, both amounts are added to one entry.
                tauxF = PP.FnalPpPlaf;
                tauxStringF = tauxF.ToString(CultureInfo.InvariantCulture);

                if (Ctp332.ContainsKey(tauxStringF))
                {
                    ((C_Cot)Ctp332[tauxStringF]).P_AssietteAutre = AssDeplaf;
                    ((C_Cot)Ctp332[tauxStringF]).P_AssiettePlaf = AssPlaf;
                    ((C_Cot)Ctp332[tauxStringF]).P_MontantCotisation += PP.MtFnalPpPlaf;
                }
                else
                {
                    Ctp332.Add(tauxStringF, new C_Cot("P", AssDeplaf, AssPlaf, PP.FnalPpPlaf, PP.MtFnalPpPlaf));
                }

                // A zero supplement rate creates no entry.
                if (PP.ToCpltAf != 0)
                {
                    tauxStringF = PP.ToCpltAf.ToString();
                    if (Ctp430.ContainsKey(tauxStringF))
                    {
                        // On an existing entry, a null base or amount is skipped and leaves that
                        // part of the entry unchanged.
                        if (PP.BaseCpltAf != null) ((C_Cot)Ctp430[tauxStringF]).P_AssietteAutre += (decimal)PP.BaseCpltAf;
                        if (PP.BaseCpltAf != null) ((C_Cot)Ctp430[tauxStringF]).P_AssiettePlaf += (decimal)PP.BaseCpltAf;
                        if (PP.MtCpltAf != null) ((C_Cot)Ctp430[tauxStringF]).P_MontantCotisation += (decimal)PP.MtCpltAf;
                    }
                    else
                    {
                        Ctp430.Add(tauxStringF, new C_Cot("D", (decimal)PP.BaseCpltAf, (decimal)PP.BaseCpltAf, (decimal)PP.ToCpltAf, (decimal)PP.MtCpltAf));
                    }
                }

                // The deduction rate uses the same rules as the supplement above, in Ctp437: a
                // zero rate is skipped and null values are skipped on update.
                if (PP.ToDedAf != 0)
                {
                    tauxF = PP.ToDedAf;
                    tauxStringF = tauxF.ToString(CultureInfo.InvariantCulture);

                    if (Ctp437.ContainsKey(tauxStringF))
                    {
                        if (PP.BaseDedAf != null) ((C_Cot)Ctp437[tauxStringF]).P_AssietteAutre += (decimal)PP.BaseDedAf;
                        if (PP.BaseDedAf != null) ((C_Cot)Ctp437[tauxStringF]).P_AssiettePlaf += (decimal)PP.BaseDedAf;
                        if (PP.MtDedAf != null) ((C_Cot)Ctp437[tauxStringF]).P_MontantCotisation += (decimal)PP.MtDedAf;
                    }
                    else
                    {
                        Ctp437.Add(tauxStringF, new C_Cot("D", (decimal)PP.BaseDedAf, (decimal)PP.BaseDedAf, PP.ToDedAf, (decimal)PP.MtDedAf));
                    }
                }

                // Here a new entry starts from the row's own AssDeplaf and AssPlaf, and later rows
                // add only their own AssDeplaf and AssPlaf.
                if (Convert.ToDecimal(PP.TransportPp) != 0)
                {
                    // The transport rate becomes the key, and the row's own bases and transport
                    // amount are added to the entry.
                    tauxF = PP.TransportPp;
                    tauxStringF = tauxF.ToString(CultureInfo.InvariantCulture);

                    if (Ctp900.ContainsKey(tauxStringF))
                    {
                        ((C_Cot)Ctp900[tauxStringF]).P_AssietteAutre += PP.AssDeplaf;
                        ((C_Cot)Ctp900[tauxStringF]).P_AssiettePlaf += PP.AssPlaf;
                        ((C_Cot)Ctp900[tauxStringF]).P_MontantCotisation += PP.MtTransportPp;
                    }
                    else
                    {
                        Ctp900.Add(tauxStringF, new C_Cot("D", PP.AssDeplaf, PP.AssPlaf, PP.TransportPp, PP.MtTransportPp));
                    }
                }

                // CSG/RDS uses its own base, AssCsgRds, for both base fields rather than the
                // capped and uncapped bases.
                if (PP.ToCsgRds != 0)
                {
                    tauxF = PP.ToCsgRds;
                    tauxStringF = tauxF.ToString(CultureInfo.InvariantCulture);

                    if (Ctp260.ContainsKey(tauxStringF))
                    {
                        ((C_Cot)Ctp260[tauxStringF]).P_AssietteAutre += PP.AssCsgRds;
                        ((C_Cot)Ctp260[tauxStringF]).P_AssiettePlaf += PP.AssCsgRds;
                        ((C_Cot)Ctp260[tauxStringF]).P_MontantCotisation += PP.MtCsgRds;
                    }
                    else
                    {
                        Ctp260.Add(tauxStringF, new C_Cot("D", PP.AssCsgRds, PP.AssCsgRds, PP.ToCsgRds, PP.MtCsgRds));
                    }
                }

                // An "APE" contract sends all three rates into Ctp161. Here the other base is the
                // sum of the three tranches and the capped base is TrancheA alone. For example,
                // with A 3000, B 500 and C 0, that gives 3500 and 3000.
                if (PP.Contrat == "APE")
                {
                    decimal taux = PP.ToAt;
                    var tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp161.ContainsKey(tauxString))
                    {
                        ((C_Cot)Ctp161[tauxString]).P_AssietteAutre += PP.TrancheA + PP.TrancheB + PP.TrancheC;
                        ((C_Cot)Ctp161[tauxString]).P_AssiettePlaf += PP.TrancheA;
                        ((C_Cot)Ctp161[tauxString]).P_MontantCotisation += PP.MtAt;
                    }
                    else
                    {
                        Ctp161.Add(tauxString, new C_Cot("T", PP.TrancheA + PP.TrancheB + PP.TrancheC, PP.TrancheA, PP.ToAt, PP.MtAt));
                    }

                    taux = PP.ToPlaf;
                    tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp161.ContainsKey(tauxString))
                    {
                        ((C_Cot)Ctp161[tauxString]).P_AssietteAutre += PP.TrancheA + PP.TrancheB + PP.TrancheC;
                        ((C_Cot)Ctp161[tauxString]).P_AssiettePlaf += PP.TrancheA;
                        ((C_Cot)Ctp161[tauxString]).P_MontantCotisation += PP.MtPlaf;
                    }
                    else
                    {
                        Ctp161.Add(tauxString, new C_Cot("P", PP.TrancheA + PP.TrancheB + PP.TrancheC, PP.TrancheA, PP.ToPlaf, PP.MtPlaf));
                    }

                    taux = PP.ToDeplaf;
                    tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp161.ContainsKey(tauxString))
                    {
                        ((C_Cot)Ctp161[tauxString]).P_AssietteAutre += PP.TrancheA + PP.TrancheB + PP.TrancheC;
                        ((C_Cot)Ctp161[tauxString]).P_AssiettePlaf += PP.TrancheA;
                        ((C_Cot)Ctp161[tauxString]).P_MontantCotisation += PP.MtDeplaf;
                    }
                    else
                    {
                        Ctp161.Add(tauxString, new C_Cot("D", PP.TrancheA + PP.TrancheB + PP.TrancheC, PP.TrancheA, PP.ToDeplaf, PP.MtDeplaf));
                    }

                }

                // An "APN" contract works the same way as "APE", with the same tranche bases, but
                // writes into Ctp701.
                if (PP.Contrat == "APN")
                {
                    decimal taux = PP.ToAt;
                    var tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp701.ContainsKey(tauxString))
                    {
                        ((C_Cot)Ctp701[tauxString]).P_AssietteAutre += PP.TrancheA + PP.TrancheB + PP.TrancheC;
                        ((C_Cot)Ctp701[tauxString]).P_AssiettePlaf += PP.TrancheA;
                        ((C_Cot)Ctp701[tauxString]).P_MontantCotisation += PP.MtAt;
                    }
                    else
                    {
                        Ctp701.Add(tauxString, new C_Cot("T", PP.TrancheA + PP.TrancheB + PP.TrancheC, PP.TrancheA, PP.ToAt, PP.MtAt));
                    }

                    taux = PP.ToPlaf;
                    tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp701.ContainsKey(tauxString))
                    {
                        ((C_Cot)Ctp701[tauxString]).P_AssietteAutre += PP.TrancheA + PP.TrancheB + PP.TrancheC;
                        ((C_Cot)Ctp701[tauxString]).P_AssiettePlaf += PP.TrancheA;
                        ((C_Cot)Ctp701[tauxString]).P_MontantCotisation += PP.MtPlaf;
                    }
                    else
                    {
                        Ctp701.Add(tauxString, new C_Cot("P", PP.TrancheA + PP.TrancheB + PP.TrancheC, PP.TrancheA, PP.ToPlaf, PP.MtPlaf));
                    }

                    taux = PP.ToDeplaf;
                    tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp701.ContainsKey(tauxString))
                    {
                        ((C_Cot)Ctp701[tauxString]).P_AssietteAutre += PP.TrancheA + PP.TrancheB + PP.TrancheC;
                        ((C_Cot)Ctp701[tauxString]).P_AssiettePlaf += PP.TrancheA;
                        ((C_Cot)Ctp701[tauxString]).P_MontantCotisation += PP.MtDeplaf;
                    }
                    else
                    {
                        Ctp701.Add(tauxString, new C_Cot("D", PP.TrancheA + PP.TrancheB + PP.TrancheC, PP.TrancheA, PP.ToDeplaf, PP.MtDeplaf));
                    }
                }

                // Hardship rates are nullable, and a null or zero rate creates no entry.
                decimal? nullableTaux = PP.ToPenUniv;

                if (nullableTaux.HasValue && nullableTaux.Value != 0)
                {
                    decimal taux = nullableTaux.Value;
                    var tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    // When the key exists, a null base or amount leaves that field unchanged, as
                    // in the family-allowance tables.
                    if (Ctp450.ContainsKey(tauxString))
                    {
                        if (PP.AssPenUniv != null) ((C_Cot)Ctp450[tauxString]).P_AssietteAutre += (decimal)PP.AssPenUniv;
                        if (PP.AssPenUniv != null) ((C_Cot)Ctp450[tauxString]).P_AssiettePlaf += (decimal)PP.AssPenUniv;
                        if (PP.MtPenUniv != null) ((C_Cot)Ctp450[tauxString]).P_MontantCotisation += (decimal)PP.MtPenUniv;
                    }
                    else
                    {
                        Ctp450.Add(tauxString, new C_Cot("D", (decimal)PP.AssPenUniv, (decimal)PP.AssPenUniv, (decimal)PP.ToPenUniv, (decimal)PP.MtPenUniv));
                    }
                }


                // The one-factor hardship rate follows the same null-and-zero rule as above, into
                // Ctp451.
                nullableTaux = PP.ToPen1Fac;

                if (nullableTaux.HasValue && PP.ToPen1Fac != 0)
                {
                    decimal taux = nullableTaux.Value;
                    var tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp451.ContainsKey(tauxString))
                    {
                        if (PP.AssPen1Fac != null) ((C_Cot)Ctp451[tauxString]).P_AssietteAutre += (decimal)PP.AssPen1Fac;
                        if (PP.AssPen1Fac != null) ((C_Cot)Ctp451[tauxString]).P_AssiettePlaf += (decimal)PP.AssPen1Fac;
                        if (PP.MtPen1Fac != null) ((C_Cot)Ctp451[tauxString]).P_MontantCotisation += (decimal)PP.MtPen1Fac;
                    }
                    else
                    {
                        Ctp451.Add(tauxString, new C_Cot("D", (decimal)PP.AssPen1Fac, (decimal)PP.AssPen1Fac, (decimal)PP.ToPen1Fac, (decimal)PP.MtPen1Fac));
                    }
                }

                // The multi-factor hardship rate follows the same null-and-zero rule as above,
                // into Ctp452.
                nullableTaux = PP.ToPenPlusFac;

                if (nullableTaux.HasValue && PP.ToPenPlusFac != 0)
                {
                    decimal taux = nullableTaux.Value;
                    var tauxString = taux.ToString(CultureInfo.InvariantCulture);

                    if (Ctp452.ContainsKey(tauxString))
                    {
                        if (PP.AssPenPlusFac != null) ((C_Cot)Ctp452[tauxString]).P_AssietteAutre += (decimal)PP.AssPenPlusFac;
                        if (PP.AssPenPlusFac != null) ((C_Cot)Ctp452[tauxString]).P_AssiettePlaf += (decimal)PP.AssPenPlusFac;
                        if (PP.MtPenPlusFac != null) ((C_Cot)Ctp452[tauxString]).P_MontantCotisation += (decimal)PP.MtPenPlusFac;
                    }
                    else
                    {
                        Ctp452.Add(tauxString, new C_Cot("D", (decimal)PP.AssPenPlusFac, (decimal)PP.AssPenPlusFac, (decimal)PP.ToPenPlusFac, (decimal)PP.MtPenPlusFac));
                    }
                }
            }

            // The retirement rows are filtered on the same employee and job pair, and their four
            // amount columns are added together into one running total.
            foreach (var retraite in ListCotisationRetraiteV2.Where(e => e.cr_num_sala == salarie.NumeroSalarie && e.cr_num_emploi == salarie.NumeroEmploi))
            {
                // For example, A 40, B 10, C 0 and a flat amount of 5 add 55 per row. The total is
                // not zeroed here, so it keeps growing across calls unless it is reset before
                // them.
                TotalPartPatronaleRetraiteComplementaire += retraite.cr_mt_A + retraite.cr_mt_B + retraite.cr_mt_C + retraite.cr_mt_forfait;
            }


            // Each prime row is routed by its Rubrique code, and rows with a null Montant add
            // nothing.
            foreach (var primegratificationsindemnites in ListPrimes.Where(e => e.NumeroSalarie == salarie.NumeroSalarie && e.NumeroEmploi == salarie.NumeroEmploi))
            {

                // The three code tests do not overlap (600, 541, and 700 or above), so a row feeds
                // at most one total. Codes outside these, for example 650, are ignored.
                if (primegratificationsindemnites.Rubrique == 600)
                {
                    if (primegratificationsindemnites.Montant != null) MontantRetenu += (decimal)primegratificationsindemnites.Montant;
                }

                if (primegratificationsindemnites.Rubrique >= 700)
                {
                    if (primegratificationsindemnites.Montant != null) MontantIndemnite += (decimal)primegratificationsindemnites.Montant;
                }

                if (primegratificationsindemnites.Rubrique == 541)
                {
                    if (primegratificationsindemnites.Montant != null) TotalBonCsg += (decimal)primegratificationsindemnites.Montant;
                }
            }

            // TotalCharge is assigned, not accumulated, so each call replaces it. The Fillon,
            // overtime and Lodeom reductions are subtracted, and every other term is added. Of
            // these terms, only TotalPartPatronaleRetraiteComplementaire is written in this
            // method; the rest are read as they stand when the method runs.
            TotalCharge = TotalCsg + TotalRds + MontantTotalSs + TotalPartPatronaleRc + TotalPartPatronaleRc2
                          + TotalPartPatronaleAgffB + TotalPartPatronaleAgffA + TotalPartPatronalPrevoyance
                          + TotalPartPatronalApec + TotalPartOuvriereApec + TotalPartPatronaleRetraiteCadre
                          + TotalPartPatronalCet + TotalPartPatronalForfaitApec + TotalPartOuvriereForfaitApec
                          + TotalPartPatronalForfaitGmp + TotalPartOuvriereForfaitGmp + TotalPartPatronaleAssedic
                          + TotalAideLogement01 + TotalAideLogement02 + TotalAccidentTravail + TotalAllocationFamiliale
                          + TotalFondNationalGarantieSalaire + TotalTransport + TotalTaxeSalariale + TotalTaxeApprentissage
                          + TotalParticipationFormation - TotalReducFillon - MtRedHeureSupParPatronalTotal
                          - MtRedHeureSupParOuvriereTotal - TotalRedLodeom
                          + TotalForfaitSocial + TotalPartPatronaleRetraiteComplementaire + MontantPenibiliteUniversel
                          + MontantPenibilite1Facteur + MontantPenibilite2Facteurs;
        }
    }
    
}
