/*
 * Computes the amount due for one establishment's declaration from the contribution lines in
 * ListCotisationV1 and returns it as a decimal. A first pass folds each line into field tables
 * held as string arrays: TbCot, with "T" and "P" rows keyed by contract code and rate; Tbx, with
 * rows keyed by a one-character kind code and a rate; and TabSala, a list of Nuag values used to
 * count employees on the "R" row. The counts Nba, Nbx and NbSala, and later the local n, bound the
 * searches, and amounts and rates are written as invariant-culture text and parsed back after
 * swapping '.' for ','. The result then adds the TbCot amounts, selected Tbx amounts and the
 * negative reduction totals Treduc and TredLodeom, and loads MtCice from the data service. A
 * second pass rebuilds TbxAcd with "B" and "F" rows whose amounts are added last, so TbCot and
 * TbxAcd must already hold a row 0 before the call.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Forms;
using Newtonsoft.Json;

namespace BraleZo.DSN.Classe
{
    #region Déclaration sociale nominative

    /// <summary>
    /// Déclaration sociale nominative
    /// </summary>
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        #region sous-classe Etablissement

        /// <summary>
        /// Sous-groupe Etablissement DSN
        /// </summary>
        public new partial class C_SousGroupeEtablissementAffectation : C_SousGroupe
        {
            #region Methode de calcul V1

            /// <summary>
            /// Calcul des montants de la déclaration V1
            /// </summary>
            /// <returns> decimal Calcul des montants de la déclaration V1</returns>
            private decimal CalculerMontantsV1()
            {
                // Per-call counters and totals are reset here; Nbx counts Tbx rows and Nba counts
                // TbCot rows. MtRem, BaseFillon, NbReduction, Treduc and TredLodeom are not reset,
                // so they carry over from any earlier call.
                Nba = 0;
                // Only the counters are reset here; the arrays behind them are neither cleared nor
                // shrunk, and the searches below use Nba and Nbx, not the array lengths, to decide
                // how many rows are live.
                Nbx = 0;
                // These three totals are fed only while the CSG "A" rows are handled further down,
                // so after the call they hold sums from this call alone.
                MtThSup = 0;
                NbHSup = 0;
                MtTCsgNDed = 0;
                // NbSala starts at 1 because TabSala is searched with a do/while, which reads row
                // 0 before it tests the count.
                NbSala = 1;
                // montant is the running result: TbCot amounts are added first, then the chosen
                // Tbx rows and the reduction totals, then the TbxAcd rows.
                decimal montant = 0;
                // MtCice is cleared before the loops and only reloaded after the Tbx totals, so
                // any code reading it while the loops run sees zero.
                MtCice = 0;
                // First pass: each contribution line adds into TbCot and Tbx. The same list is
                // walked a second time later to build TbxAcd, so both passes see the same lines.
                foreach (var item in ListCotisationV1)
                {
                    // Both bases are zeroed for each item, so they hold only the current
                    // employee's line while the tables below accumulate across items.
                    MtAssAb = 0;
                    MtAssA = 0;

                    #region Fillon

                    // Contrat is compared with the instance Equals, so a null Contrat throws
                    // NullReferenceException here before this line writes to any table.
                    if (item.Contrat.Equals("A") || item.Contrat.Equals("N"))
                    {
                        // With Hn at zero the division below is skipped and both bases stay 0 for
                        // this line, whatever its contribution date.
                        if (item.Hn != 0)
                        {
                            // For contribution dates from 1 January 2014 on, the assessment bases
                            // are the raw A and B amounts. Before that date they are rebuilt from
                            // hours worked.
                            if (DateTime.Compare(item.DateCotisation, new DateTime(2014, 1, 1)) >= 0)
                            {
                                // MtAssAb (A plus B) feeds the "T" rows and the "2", "0" and "H"
                                // kinds; MtAssA (A alone) feeds matched "P" rows and the "L" kind.
                                MtAssAb += item.A + item.B;
                                MtAssA += item.A;
                            }
                            else
                            {
                                // Worked example: Thor0101 = 10, Shn = 1800, Hn = 1500 gives 10 *
                                // 151.67 * (1800*100/1500/10 - 20) / 100 = 10 * 151.67 * (12 - 20)
                                // / 100 = -121.336, which can be negative. A zero Thor0101 throws
                                // DivideByZeroException; Hn is checked just above but Thor0101 is
                                // not.
                                MtAssAb += item.Thor0101 * (decimal) 151.67 * (item.Shn * 100 / item.Hn / item.Thor0101 - 20) / 100;
                                MtAssA += item.Thor0101 * (decimal) 151.67 * (item.Shn * 100 / item.Hn / item.Thor0101 - 20) / 100;
                            }
                        }
                        else
                        {
                            MtAssAb += 0;
                            MtAssA += 0;
                        }
                    }
                    else
                    {
                        // Contracts other than A and N use the raw amounts whatever their date or
                        // hours.
                        MtAssAb += item.A + item.B;
                        MtAssA += item.A;
                    }

                    #endregion

                    // MtRem only accumulates here; this method does not reset it and does not put
                    // it into the returned amount.
                    MtRem += item.Remis;
                    // Any non-zero Reduc counts, negative values included. Treduc collects the
                    // negated sum: Reduc values of 50 and 30 move it from 0 to -80, which later
                    // lowers the result by 80.
                    if (item.Reduc != 0)
                    {
                        BaseFillon += item.A;
                        NbReduction += 1;
                        Treduc -= item.Reduc;
                    }

                    // Unlike Reduc, only a positive ReducLode is counted. NbRedLodeom is not reset
                    // by this method either, so it also grows across calls.
                    if (item.ReducLode > 0)
                    {
                        NbRedLodeom += 1;
                        TredLodeom -= item.ReducLode;
                    }

                    // Contracts C, D and E share one blank contract key in TbCot, so their lines
                    // are merged into the same rows.
                    if (item.Contrat.Equals("C") || item.Contrat.Equals("D") || item.Contrat.Equals("E"))
                    {
                        Mcontrat = " ";
                    }
                    else
                    {
                        // Every other code, A and N included, is its own key, so TbCot rows never
                        // merge two such contracts.
                        Mcontrat = item.Contrat;
                    }


                    #region Tbcot

                    // TbCot rows hold, by column: contract key, row kind ("T" or "P"), rate, base,
                    // amount, and a count of lines folded in. A "T" row's rate is ToSst + ToAt +
                    // ToAf and its amount is MtSst + MtAt + MtAf.
                    var ind2 = 0;
                    // A do/while always runs its body once, so TbCot must already hold at least
                    // one row when Nba is 0. Otherwise TbCot[0, ...] throws
                    // IndexOutOfRangeException on the first item.
                    do
                    {
                        if (TbCot[ind2, 1] == "T" && TbCot[ind2, 0] == Mcontrat)
                        {
                            // Rows are matched on the rate text as written with the invariant
                            // culture. The summed rate must therefore format exactly as it was
                            // stored: 1.50 and 1.5 count as different rows.
                            if (Equals(TbCot[ind2, 2], (item.ToSst + item.ToAt + item.ToAf).ToString(CultureInfo.InvariantCulture)))
                            {

                                // Stored values use '.' as the decimal point, but they are parsed
                                // under the current culture after replacing it with ','. This only
                                // reads back correctly under a comma-decimal culture such as
                                // French.
                                UpdateTbCot(ind2, Convert.ToDecimal(TbCot[ind2, 3].Replace('.', ',')) + MtAssAb, Convert.ToDecimal(TbCot[ind2, 4].Replace('.', ',')) + item.MtSst + item.MtAf + item.MtAt,
                                    Convert.ToDecimal(TbCot[ind2, 5].Replace('.', ',')) + 1);
                                // The break keeps ind2 below Nba whenever Nba is positive, and
                                // that is how the test after the loop tells a match from a miss.
                                // When Nba is 0, that test is true even after a match on row 0.
                                break;
                            }
                        }
                        ind2++;
                    } while (ind2 < Nba);

                    // When no row matches, a new "T" row is added. Nba is incremented first, so
                    // AddNewTbCot receives the new count rather than the zero-based index.
                    if (ind2 >= Nba)
                    {
                        Nba += 1;

                        AddNewTbCot(Nba, Mcontrat, "T", item.ToSst + item.ToAt + item.ToAf, MtAssAb, item.MtSst + item.MtAt + item.MtAf, 1);
                    }

                    // The "P" search compares rates as decimals, not as text. A stored "1.50"
                    // therefore matches a ToSsa of 1.5 here, which is not the case in the "T"
                    // search.
                    ind2 = 0;
                    do
                    {
                        if (TbCot[ind2, 0] == Mcontrat && TbCot[ind2, 1] == "P" && Equals(Convert.ToDecimal(TbCot[ind2, 2].Replace('.', ',')), item.ToSsa))
                        {
                            // Each match adds MtAssA to the base and MtSsa to the amount, and
                            // raises column 5 by one. Since a new row starts at 1, the count
                            // equals the number of lines folded into the row.
                            UpdateTbCot(ind2, Convert.ToDecimal(TbCot[ind2, 3].Replace('.', ',')) + MtAssA, Convert.ToDecimal(TbCot[ind2, 4].Replace('.', ',')) + item.MtSsa, Convert.ToDecimal(TbCot[ind2, 5].Replace('.', ',')) + 1);
                            break;
                        }
                        ind2 += 1;
                    } while (ind2 < Nba);

                    // The search result is captured before Nba changes: after the increment, ind2
                    // >= Nba would read false even though a row was just added.
                    var ajoutP = ind2 >= Nba;
                    if (ind2 >= Nba)
                    {
                        Nba += 1;

                        // A new "P" row takes item.A as its base. A matching row instead adds
                        // MtAssA, which differs from item.A for A/N contracts dated before 2014.
                        AddNewTbCot(Nba, Mcontrat, "P", item.ToSsa, item.A, item.MtSsa, 1);
                    }

                    // Mcontrat can be A or N only when item.Contrat is, so this branch matches the
                    // one above. For contributions dated before 2014 it sets the base of the "P"
                    // row just added (Nba - 1) to this item's hours-derived base.
                    if (ajoutP && (Mcontrat.Equals("A") || Mcontrat.Equals("N")) && DateTime.Compare(item.DateCotisation, new DateTime(2014, 1, 1)) < 0)
                    {
                        if (item.Hn != 0)
                        {
                            // The same hours-based formula used for MtAssA is evaluated here for
                            // this line alone. Because MtAssA was reset for the line, the new
                            // row's base ends up equal to MtAssA, written as invariant text.
                            TbCot[Nba - 1, 3] = (item.Thor0101 * (decimal)151.67 * (item.Shn * 100 / item.Hn / item.Thor0101 - 20) / 100).ToString(CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            // String.Empty + 0 yields the text "0", so a line without hours leaves
                            // a zero base on its new "P" row.
                            TbCot[Nba - 1, 3] = String.Empty + 0;
                        }
                    }
                    #endregion

                    #region Tbx

                    // Each Tbx row holds four columns: a kind code, a rate, a base and an amount,
                    // all stored as invariant-culture strings. Rows are keyed by kind code and
                    // rate.
                    if (item.ToFnal != 0)
                    {
                        // The "L" kind is keyed by the ToFnal rate, takes MtAssA as base and
                        // MtFnal as amount, and is touched only for lines with a non-zero ToFnal.
                        ind2 = 0;
                        do
                        {
                            // The null check is needed because Tbx can still be null on the first
                            // do/while pass. When Tbx is null the loop falls through to the
                            // creation branch with ind2 = 1.
                            if (Tbx != null && Tbx[ind2, 0] == "L" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToFnal))
                            {
                                Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + MtAssA).ToString(CultureInfo.InvariantCulture);
                                // Both updated cells are rewritten as invariant text, so a row
                                // keeps the same '.' format whether it was created or updated.
                                Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MtFnal).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind2 = ind2 + 1;
                        } while (ind2 < Nbx);

                        // A miss leaves ind2 equal to the old Nbx. After the increment the new row
                        // goes at index Nbx - 1; for example, with Nbx at 3 the row lands at index
                        // 3 and Nbx becomes 4.
                        if (ind2 >= Nbx)
                        {
                            Nbx += 1;

                            if (Tbx == null)
                            {
                                // With ind2 = 1 here, the new array has exactly one row, which is
                                // then filled at index Nbx - 1 = 0.
                                Tbx = new string[ind2, 4];
                            }
                            else
                            {
                                Tbx = (string[,]) ResizeArray(Tbx, new[] { Nbx, 4 });
                            }

                            Tbx[Nbx - 1, 0] = "L";
                            // The rate is written with the invariant culture, so it carries a '.'
                            // decimal point, which every later search turns back into ',' before
                            // parsing.
                            Tbx[Nbx - 1, 1] = item.ToFnal.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 2] = MtAssA.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 3] = item.MtFnal.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    // The "2" kind follows the same pattern, keyed by ToFnal9, but its base is
                    // MtAssAb, so the line's B amount is included.
                    if (item.ToFnal9 != 0)
                    {
                        ind2 = 0;
                        do
                        {
                            if (Tbx != null && Tbx[ind2, 0] == "2" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToFnal9))
                            {
                                Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + MtAssAb).ToString(CultureInfo.InvariantCulture);
                                Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MtFnal9).ToString(CultureInfo.InvariantCulture);
                                break;
                            }
                            ind2 = ind2 + 1;
                        } while (ind2 < Nbx);

                        if (ind2 >= Nbx)
                        {
                            Nbx += 1;

                            if (Tbx == null)
                            {
                                Tbx = new string[ind2, 4];
                            }
                            else
                            {
                                Tbx = (string[,])ResizeArray(Tbx, new[] { Nbx, 4 });
                            }

                            Tbx[Nbx - 1, 0] = "2";
                            Tbx[Nbx - 1, 1] = item.ToFnal9.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 2] = MtAssAb.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 3] = item.MtFnal9.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    // The "M" kind is keyed by TPrMut and carries its own base, BPrMut, and
                    // amount, MPrMut, rather than either MtAss value.
                    ind2 = 0;
                    do
                    {
                        // Unlike the optional kinds above, this search always runs. A new "M" row
                        // is added only when MPrMut is non-zero, but existing rows are still
                        // updated with zero amounts.
                        if (Tbx != null && Tbx[ind2, 0] == "M" && Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')) == item.TPrMut)
                        {
                            Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BPrMut).ToString(CultureInfo.InvariantCulture);
                            Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MPrMut).ToString(CultureInfo.InvariantCulture);
                            break;
                        }

                        ind2 = ind2 + 1;
                    } while (ind2 < Nbx);

                    // A line with a zero MPrMut and no matching row adds nothing, so zero-amount
                    // lines never create an "M" row.
                    if (ind2 >= Nbx && item.MPrMut != 0)
                    {
                        Nbx += 1;

                        if (Tbx == null)
                        {
                            Tbx = new string[ind2, 4];
                        }
                        else
                        {
                            Tbx = (string[,])ResizeArray(Tbx, new[] { Nbx, 4 });
                        }

                        Tbx[Nbx - 1, 0] = "M";
                        Tbx[Nbx - 1, 1] = item.TPrMut.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 2] = item.BPrMut.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 3] = item.MPrMut.ToString(CultureInfo.InvariantCulture);
                    }


                    // The "0" kind needs both a non-zero rate and a non-zero amount. It is keyed
                    // by ToTrans and uses MtAssAb as base.
                    if (item.ToTrans != 0 && item.MtTrans != 0)
                    {
                        ind2 = 0;
                        do
                        {
                            if (Tbx != null && Tbx[ind2, 0] == "0" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToTrans))
                            {
                                Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + MtAssAb).ToString(CultureInfo.InvariantCulture);
                                Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MtTrans).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind2 = ind2 + 1;
                        } while (ind2 < Nbx);

                        if (ind2 >= Nbx)
                        {
                            Nbx += 1;

                            if (Tbx == null)
                            {
                                Tbx = new string[ind2, 4];
                            }
                            // Here the array is resized even after it has just been created; for
                            // the first row this gives the same one-row size.
                            Tbx =(string[,]) ResizeArray(Tbx, new[] { Nbx, 4 });
                            Tbx[Nbx - 1, 0] = "0";
                            Tbx[Nbx - 1, 1] = item.ToTrans.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 2] = MtAssAb.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 3] = item.MtTrans.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    // "F" is tested on the ForfaiSoc amount but keyed by the ToForfSoc rate. Its
                    // base is the line's own BasForfSoc, not an MtAss value.
                    if (item.ForfaiSoc != 0)
                    {
                        ind2 = 0;
                        do
                        {
                            if (Tbx != null && Tbx[ind2, 0] == "F" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToForfSoc))
                            {
                                Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BasForfSoc).ToString(CultureInfo.InvariantCulture);
                                Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.ForfaiSoc).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind2 = ind2 + 1;
                        } while (ind2 < Nbx);

                        if (ind2 >= Nbx)
                        {
                            Nbx += 1;

                            if (Tbx == null)
                            {
                                Tbx = new string[ind2, 4];
                            }
                            else
                            {
                                Tbx = (string[,])ResizeArray(Tbx, new[] { Nbx, 4 });
                            }

                            Tbx[Nbx - 1, 0] = "F";
                            Tbx[Nbx - 1, 1] = item.ToForfSoc.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 2] = item.BasForfSoc.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 3] = item.ForfaiSoc.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    // "G" mirrors "F", using the ToFSocBis rate, the BasFSocBis base and the
                    // ForFSocBis amount.
                    if (item.ForFSocBis != 0)
                    {
                        ind2 = 0;
                        do
                        {
                            if (Tbx != null && Tbx[ind2, 0] == "G" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToFSocBis))
                            {
                                Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BasFSocBis).ToString(CultureInfo.InvariantCulture);
                                Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.ForFSocBis).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind2 = ind2 + 1;
                        } while (ind2 < Nbx);

                        if (ind2 >= Nbx)
                        {
                            Nbx += 1;

                            if (Tbx == null)
                            {
                                Tbx = new string[ind2, 4];
                            }
                            else
                            {
                                Tbx = (string[,])ResizeArray(Tbx, new[] { Nbx, 4 });
                            }

                            Tbx[Nbx - 1, 0] = "G";
                            Tbx[Nbx - 1, 1] = item.ToFSocBis.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 2] = item.BasFSocBis.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 3] = item.ForFSocBis.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    // "H" is tested on the MtSyndicat amount and keyed by ToSyndicat, and like "2"
                    // and "0" it takes MtAssAb as base.
                    if (item.MtSyndicat != 0)
                    {
                        ind2 = 0;
                        do
                        {
                            if (Tbx != null && Tbx[ind2, 0] == "H" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToSyndicat))
                            {
                                Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + MtAssAb).ToString(CultureInfo.InvariantCulture);
                                Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MtSyndicat).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind2 = ind2 + 1;
                        } while (ind2 < Nbx);

                        if (ind2 >= Nbx)
                        {
                            Nbx += 1;

                            if (Tbx == null)
                            {
                                // Here the new array is sized with Nbx rather than ind2. The two
                                // are equal at this point, because both the search and the
                                // creation start from the same count.
                                Tbx = new string[Nbx, 4];
                            }
                            
                            Tbx = (string[,])ResizeArray(Tbx, new[] { Nbx, 4 });
                            Tbx[Nbx - 1, 0] = "H";
                            Tbx[Nbx - 1, 1] = item.ToSyndicat.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 2] = MtAssAb.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 3] = item.MtSyndicat.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    // The "I", "B", "C" and "D" kinds each take a rate, a base and an amount from
                    // the line and are created only for a non-zero amount; they differ only in the
                    // fields they read. "I" reads ToCpltAf, BaseCpltAf and MtCpltAf.
                    if (item.MtCpltAf != 0)
                    {
                        ind2 = 0;
                        do
                        {
                            if (Tbx != null && Tbx[ind2, 0] == "I" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToCpltAf))
                            {
                                Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BaseCpltAf).ToString(CultureInfo.InvariantCulture);
                                Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MtCpltAf).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind2 = ind2 + 1;
                        } while (ind2 < Nbx);

                        if (ind2 >= Nbx)
                        {
                            Nbx += 1;

                            if (Tbx == null)
                            {
                                Tbx = new string[ind2, 4];
                            }
                            else
                            { 
                                Tbx = (string[,]) ResizeArray(Tbx, new[] { Nbx, 4 });
                            }

                            Tbx[Nbx - 1, 0] = "I";
                            Tbx[Nbx - 1, 1] = item.ToCpltAf.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 2] = item.BaseCpltAf.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 3] = item.MtCpltAf.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    // "B" reads ToPenUni, BasePenUni and MtPenUni.
                    if (item.MtPenUni != 0)
                    {
                        ind2 = 0;
                        do
                        {
                            if (Tbx != null && Tbx[ind2, 0] == "B" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToPenUni))
                            {
                                Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BasePenUni).ToString(CultureInfo.InvariantCulture);
                                Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MtPenUni).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind2 = ind2 + 1;
                        } while (ind2 < Nbx);

                        if (ind2 >= Nbx)
                        {
                            Nbx += 1;

                            if (Tbx == null)
                            {
                                Tbx = new string[ind2, 4];
                            }
                            else
                            {
                                Tbx = (string[,]) ResizeArray(Tbx, new[] { Nbx, 4 });
                            }

                            Tbx[Nbx - 1, 0] = "B";
                            Tbx[Nbx - 1, 1] = item.ToPenUni.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 2] = item.BasePenUni.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 3] = item.MtPenUni.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    // "C" reads ToPen1Fa, BasePen1Fa and MtPen1Fa; "D" below reads the matching
                    // Pen2Fa fields.
                    if (item.MtPen1Fa != 0)
                    {
                        ind2 = 0;
                        do
                        {
                            if (Tbx != null && Tbx[ind2, 0] == "C" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToPen1Fa))
                            {
                                Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BasePen1Fa).ToString(CultureInfo.InvariantCulture);
                                Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MtPen1Fa).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind2 = ind2 + 1;
                        } while (ind2 < Nbx);

                        if (ind2 >= Nbx)
                        {
                            Nbx += 1;

                            if (Tbx == null)
                            {
                                Tbx = new string[ind2, 4];
                            }
                            else
                            {
                                Tbx = (string[,]) ResizeArray(Tbx, new[] { Nbx, 4 });
                            }

                            Tbx[Nbx - 1, 0] = "C";
                            Tbx[Nbx - 1, 1] = item.ToPen1Fa.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 2] = item.BasePen1Fa.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 3] = item.MtPen1Fa.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    if (item.MtPen2Fa != 0)
                    {
                        ind2 = 0;
                        do
                        {
                            if (Tbx != null && Tbx[ind2, 0] == "D" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToPen2Fa))
                            {
                                Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BasePen2Fa).ToString(CultureInfo.InvariantCulture);
                                Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MtPen2Fa).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind2 = ind2 + 1;
                        } while (ind2 < Nbx);

                        if (ind2 >= Nbx)
                        {
                            Nbx += 1;

                            if (Tbx == null)
                            {
                                Tbx = new string[ind2, 4];
                            }
                            else
                            {
                                Tbx = (string[,]) ResizeArray(Tbx, new[] { Nbx, 4 });
                            }

                            Tbx[Nbx - 1, 0] = "D";
                            Tbx[Nbx - 1, 1] = item.ToPen2Fa.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 2] = item.BasePen2Fa.ToString(CultureInfo.InvariantCulture);
                            Tbx[Nbx - 1, 3] = item.MtPen2Fa.ToString(CultureInfo.InvariantCulture);
                        }
                    }
                    // Like "M", the "1" search runs for every line, so a line with a zero MtRds
                    // still adds its BasCsg to the base of a matching row.
                    ind2 = 0;
                                        
                    do
                    {
                        if (Tbx != null && Tbx[ind2, 0] == "1" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToRds))
                        {
                            Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BasCsg).ToString(CultureInfo.InvariantCulture);
                            Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MtRds).ToString(CultureInfo.InvariantCulture);
                            break;
                        }

                        ind2 = ind2 + 1;
                    } while (ind2 < Nbx);

                    // The "1" row takes BasCsg as its base, the same base used by the "A" row
                    // below.
                    if (ind2 >= Nbx && item.MtRds != 0)
                    {
                        Nbx += 1;

                        if (Tbx == null)
                        {
                            Tbx = new string[ind2, 4];
                        }
                        else
                        {
                            Tbx = (string[,])ResizeArray(Tbx, new[] { Nbx, 4 });
                        }

                        Tbx[Nbx - 1, 0] = "1";
                        Tbx[Nbx - 1, 1] = item.ToRds.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 2] = item.BasCsg.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 3] = item.MtRds.ToString(CultureInfo.InvariantCulture);
                    }
                    // "S" follows the same pattern of always searching and creating only for a
                    // non-zero amount, using TauxRDSChomage, BaseRDSChomage and MontantRDSChomage.
                    ind2 = 0;
                    do
                    {
                        if (Tbx != null && Tbx[ind2, 0] == "S" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.TauxRDSChomage))
                        {
                            Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BaseRDSChomage).ToString(CultureInfo.InvariantCulture);
                            Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MontantRDSChomage).ToString(CultureInfo.InvariantCulture);
                            break;
                        }

                        ind2 = ind2 + 1;
                    } while (ind2 < Nbx);

                    if (ind2 >= Nbx && item.MontantRDSChomage != 0)
                    {
                        Nbx += 1;

                        if (Tbx == null)
                        {
                            Tbx = new string[ind2, 4];
                        }
                        else
                        {
                            Tbx = (string[,])ResizeArray(Tbx, new[] { Nbx, 4 });
                        }

                        Tbx[Nbx - 1, 0] = "S";
                        Tbx[Nbx - 1, 1] = item.TauxRDSChomage.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 2] = item.BaseRDSChomage.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 3] = item.MontantRDSChomage.ToString(CultureInfo.InvariantCulture);
                    }
                    ind2 = 0;
                    do
                    {
                        // The hours and non-deductible totals grow only when an "A" row already
                        // exists for this CSG rate.
                        if (Tbx != null && Tbx[ind2, 0] == "A" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.ToCsg))
                        {
                            Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BasCsg).ToString(CultureInfo.InvariantCulture);
                            Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MtCsg).ToString(CultureInfo.InvariantCulture);
                            MtThSup += item.MtHSupExo;
                            NbHSup += item.NbHSupExo;
                            MtTCsgNDed += item.CsgNonDed;
                            break;
                        }

                        ind2 = ind2 + 1;
                    } while (ind2 < Nbx);

                    // A line whose MtCsg is zero and whose rate matches no "A" row adds nothing to
                    // the three totals, because they are fed only inside the match and creation
                    // branches.
                    if (ind2 >= Nbx && item.MtCsg != 0)
                    {
                        Nbx += 1;

                        if (Tbx == null)
                        {
                            Tbx = new string[ind2, 4];
                        }
                        else
                        {
                            Tbx = (string[,]) ResizeArray(Tbx, new[] { Nbx, 4 });
                        }

                        Tbx[Nbx - 1, 0] = "A";
                        Tbx[Nbx - 1, 1] = item.ToCsg.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 2] = item.BasCsg.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 3] = item.MtCsg.ToString(CultureInfo.InvariantCulture);
                        // When a new "A" row is created, these totals are added to, keeping
                        // amounts gathered from earlier items whose CSG rate differed.
                        MtThSup += item.MtHSupExo;
                        NbHSup += item.NbHSupExo;
                        MtTCsgNDed += item.CsgNonDed;
                    }

                    // "Q" follows the "S" pattern, using TauxCSGChomage, BasecsgChomage and
                    // MontantCSGChomage.
                    ind2 = 0;
                    do
                    {
                        if (Tbx != null && Tbx[ind2, 0] == "Q" && Equals(Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')), item.TauxCSGChomage))
                        {
                            Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.BasecsgChomage).ToString(CultureInfo.InvariantCulture);
                            Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.MontantCSGChomage).ToString(CultureInfo.InvariantCulture);
                            break;
                        }

                        ind2 = ind2 + 1;
                    } while (ind2 < Nbx);

                    if (ind2 >= Nbx && item.MontantCSGChomage != 0)
                    {
                        Nbx += 1;

                        if (Tbx == null)
                        {
                            Tbx = new string[ind2, 4];
                        }
                        else
                        {
                            Tbx = (string[,]) ResizeArray(Tbx, new[] { Nbx, 4 });
                        }

                        Tbx[Nbx - 1, 0] = "Q";
                        Tbx[Nbx - 1, 1] = item.TauxCSGChomage.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 2] = item.BasecsgChomage.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 3] = item.MontantCSGChomage.ToString(CultureInfo.InvariantCulture);
                    }

                    // Only one "R" row exists. Its rate column is used as a count of distinct
                    // employees with RedHSupPp > 0, tracked through the Nuag values listed in
                    // TabSala.
                    ind2 = 0;
                    do
                    {
                        // The "R" row is matched by kind alone, with no rate test, so each line
                        // that finds it adds its RedHSupPp to the base and its RedHSupPo to the
                        // amount, even when they are zero.
                        if (Tbx != null && Tbx[ind2, 0] == "R")
                        {
                            Tbx[ind2, 2] = (Convert.ToDecimal(Tbx[ind2, 2].Replace('.', ',')) + item.RedHSupPp).ToString(CultureInfo.InvariantCulture);
                            Tbx[ind2, 3] = (Convert.ToDecimal(Tbx[ind2, 3].Replace('.', ',')) + item.RedHSupPo).ToString(CultureInfo.InvariantCulture);
                            if (item.RedHSupPp > 0)
                            {
                                // ind3 walks TabSala from row 0 up to NbSala; a match means this
                                // Nuag has already been counted.
                                var ind3 = 0;
                                do
                                {
                                    // TabSala is compared as text. Row 0 can hold "0" when the
                                    // first "R" item had no RedHSupPp, and that row then matches
                                    // any employee whose Nuag prints as "0".
                                    if (TabSala[ind3, 0] == item.Nuag.ToString())
                                    {
                                        break;
                                    }

                                    ind3 += 1;
                                } while (ind3 < NbSala);

                                // A new Nuag is appended and the count in column 1 rises by one.
                                // Example: three lines with positive RedHSupPp and Nuag 12, 15,
                                // 12, the first of which creates the "R" row, give counts 1, 2 and
                                // 2.
                                if (ind3 >= NbSala)
                                {
                                    NbSala += 1;
                                    // TabSala has a single column, and ResizeArray is asked for
                                    // one more row than before.
                                    TabSala = (string[,])ResizeArray(TabSala, new[] { NbSala, 1 });
                                    TabSala[NbSala - 1, 0] = item.Nuag.ToString();
                                    Tbx[ind2, 1] = (Convert.ToDecimal(Tbx[ind2, 1].Replace('.', ',')) + 1).ToString(CultureInfo.InvariantCulture);
                                }
                            }
                            // The break runs whether or not the employee was new, which ends the
                            // search at the first "R" row found.
                            break;
                        }

                        ind2 = ind2 + 1;
                    } while (ind2 < Nbx);

                    // When no "R" row is found, one is created with no amount test. As a result,
                    // Tbx is never null once the first line has been processed.
                    if (ind2 >= Nbx)
                    {
                        Nbx += 1;

                        if (Tbx == null)
                        {
                            Tbx = new string[ind2, 4];
                        }
                        else
                        {
                            Tbx = (string[,]) ResizeArray(Tbx, new[] { Nbx, 4 });
                        }

                        // Creating the "R" row resets the employee list to a single slot, so the
                        // count in column 1 restarts at 0 or 1.
                        NbSala = 1;
                        TabSala = (string[,])ResizeArray(TabSala, new[] { NbSala, 1 });
                        Tbx[Nbx - 1, 0] = "R";
                        // The new row's base and amount start from this line's values, which may
                        // be zero.
                        Tbx[Nbx - 1, 2] = item.RedHSupPp.ToString(CultureInfo.InvariantCulture);
                        Tbx[Nbx - 1, 3] = item.RedHSupPo.ToString(CultureInfo.InvariantCulture);
                        if (item.RedHSupPp > 0)
                        {
                            // The count is stored in the rate column as "1". The final sum never
                            // reads that column for "R".
                            Tbx[Nbx - 1, 1] = 1.ToString(CultureInfo.InvariantCulture);
                            TabSala[0, 0] = item.Nuag.ToString();
                        }
                        else
                        {
                            TabSala[0, 0] = 0.ToString();
                            Tbx[Nbx - 1, 1] = 0.ToString();
                        }
                    }
                    #endregion
                }

                #region Calcul totalcot
                // This sums the amount column of every TbCot row, whatever its kind. The do/while
                // reads row 0 even when Nba is 0.
                var ind = 0;
                // totalcot collects the TbCot amounts before they are added to montant. "T" and
                // "P" rows count alike, and negative amounts are kept.
                decimal totalcot = 0;
                do
                {
                    // Column 4 is the amount column, the same one read back and increased when
                    // rows are updated.
                    decimal mntcot = Convert.ToDecimal(TbCot[ind, 4].Replace('.', ','));
                    totalcot += mntcot;
                    ind++;
                } while (ind < Nba);
                montant += totalcot;
                
                #endregion

                #region Calcul de Tabx

                #region Calcul Tbx
                // Tbx must be non-null here; if ListCotisationV1 is empty, Tbx[0, 0] fails.
                ind = 0;
                do
                {
                    // Column 0 is the kind code and column 3 the amount. Apart from "R", neither
                    // the rate nor the base affects the total.
                    string lib = Tbx[ind, 0];
                    decimal mnt = Convert.ToDecimal(Tbx[ind, 3].Replace('.', ','));
                    // These kinds add only positive amounts. Example: an "H" row holding -20 is
                    // skipped, while one holding 20 raises the result by 20.
                    if (lib.Equals("L") || lib.Equals("2") || lib.Equals("F") || lib.Equals("G") || lib.Equals("H"))
                    {
                        if (mnt > 0)
                        {
                            montant += mnt;
                        }
                    }

                    // These kinds add any non-zero amount, so a negative amount lowers the result.
                    if (lib.Equals("B") || lib.Equals("C") || lib.Equals("D") || lib.Equals("I"))
                    {
                        if (mnt != 0)
                        {
                            montant += mnt;
                        }
                    }

                    // These kinds are added with no test, negative amounts included.
                    if (lib.Equals("0") || lib.Equals("M") || lib.Equals("A") || lib.Equals("1") || lib.Equals("S") || lib.Equals("Q"))
                    {
                        montant += mnt;
                    }

                    if (lib.Equals("R"))
                    {
                        // Example: an "R" row with base 120 and amount 30 lowers the result by
                        // 150.
                        decimal mnt2 = Convert.ToDecimal(Tbx[ind, 3].Replace('.', ','));
                        decimal mnt3 = Convert.ToDecimal(Tbx[ind, 2].Replace('.', ','));
                        // The "R" row is subtracted. Both its base (the RedHSupPp total) and its
                        // amount (the RedHSupPo total) lower the amount due.
                        montant += -mnt3 - mnt2;
                    }

                    ind++;
                } while (ind < Nbx);
                // Treduc and TredLodeom are built by subtracting each reduction, so adding them
                // here lowers the total.
                if (Treduc != 0)
                {
                    // Example: with Treduc at -80, a running result of 1000 becomes 920.
                    montant += Treduc;
                }
                if (TredLodeom != 0)
                {
                    // Within this call TredLodeom only ever decreases, because it subtracts
                    // positive ReducLode values only, so this step cannot raise the result through
                    // this call's lines.
                    montant += TredLodeom;
                }
                #endregion

                #endregion

                #region Cice
                // MtCice is only loaded here and is not part of the returned amount.
                MtCice = P_DsnDataService.F_GetCiceV1();  
                #endregion

                #region Calcul TbxACD
                // TbxAcd is rebuilt from row 0, because n starts at 0 on each call. It must
                // already have at least one row, since the do/while reads TbxAcd[0, ...] before
                // checking n.
                var n = 0;
                // Second pass over the same lines: it reads the A and B amounts, the contract, the
                // date and the ACD rate and amount fields, and writes only TbxAcd and the locals n
                // and ind.
                foreach (var item in ListCotisationV1)
                {
                    // Both plafond bases are rebuilt for every line, so nothing carries over from
                    // the previous one.
                    decimal wBasePlaf = 0;
                    decimal wBaseDepPlaf = 0;
                    #region Fillon

                    if (item.Contrat.Equals("A") || item.Contrat.Equals("N"))
                    {
                        // Before 2014, A/N contracts use 80% of the bases. For example, A = 1000
                        // and B = 500 give wBasePlaf = 1200 and wBaseDepPlaf = 800.
                        if (item.DateCotisation >= new DateTime(2014, 1, 1))
                        {
                            wBasePlaf += item.A + item.B;
                            wBaseDepPlaf += item.A;
                        }
                        else
                        {
                            wBasePlaf += (item.A + item.B) * 80 / 100;
                            wBaseDepPlaf += item.A * 80 / 100;
                        }
                    }
                    else
                    {
                        wBasePlaf += item.A + item.B;
                        wBaseDepPlaf += item.A;
                    }

                    #endregion

                    // "B" rows are keyed by ToAcA, take wBasePlaf as base and MtAcA as amount, and
                    // are created only for a non-zero MtAcA.
                    if (item.MtAcA != 0)
                    {
                        ind = 0;
                        do
                        {
                            // If the first item has a non-zero MtAcA whose rate is the same as the
                            // old row 0, it is added to that stale row instead of a new one. n
                            // then stays 0 and the row is never totalled.
                            if (TbxAcd[ind, 0] == "B" && Convert.ToDecimal(TbxAcd[ind, 1].Replace('.', ',')) == item.ToAcA)
                            {
                                TbxAcd[ind, 2] = (Convert.ToDecimal(TbxAcd[ind, 2].Replace('.', ',')) + wBasePlaf).ToString(CultureInfo.InvariantCulture);
                                TbxAcd[ind, 3] = (Convert.ToDecimal(TbxAcd[ind, 3].Replace('.', ',')) + item.MtAcA).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind += 1;
                        } while (ind < n);

                        // A miss raises n first and asks ResizeArray for n rows, then writes the
                        // new row at n - 1. For example, with n at 2 the row goes to index 2 and n
                        // becomes 3.
                        if (ind >= n)
                        {
                            n += 1;
                            TbxAcd = (string[,])ResizeArray(TbxAcd, new[] { n, 4 });
                            TbxAcd[n - 1, 0] = "B";
                            TbxAcd[n - 1, 1] = item.ToAcA.ToString(CultureInfo.InvariantCulture);
                            TbxAcd[n - 1, 2] = wBasePlaf.ToString(CultureInfo.InvariantCulture);
                            TbxAcd[n - 1, 3] = item.MtAcA.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    // "F" rows follow the "B" pattern, keyed by ToFng with MtFng as amount, and
                    // also take wBasePlaf as base.
                    if (item.MtFng != 0)
                    {
                        ind = 0;
                        do
                        {
                            if (TbxAcd[ind, 0] == "F" && Convert.ToDecimal(TbxAcd[ind, 1].Replace('.', ',')) == item.ToFng)
                            {
                                TbxAcd[ind, 2] = (Convert.ToDecimal(TbxAcd[ind, 2].Replace('.', ',')) + wBasePlaf).ToString(CultureInfo.InvariantCulture);
                                TbxAcd[ind, 3] = (Convert.ToDecimal(TbxAcd[ind, 3].Replace('.', ',')) + item.MtFng).ToString(CultureInfo.InvariantCulture);
                                break;
                            }

                            ind += 1;
                        } while (ind < n);

                        if (ind >= n)
                        {
                            n += 1;
                            TbxAcd = (string[,])ResizeArray(TbxAcd, new[] { n, 4 });
                            TbxAcd[n - 1, 0] = "F";
                            TbxAcd[n - 1, 1] = item.ToFng.ToString(CultureInfo.InvariantCulture);
                            TbxAcd[n - 1, 2] = wBasePlaf.ToString(CultureInfo.InvariantCulture);
                            TbxAcd[n - 1, 3] = item.MtFng.ToString(CultureInfo.InvariantCulture);
                        }
                    }
                }
                // The final sum covers rows 0 to n - 1. With n still 0 the do/while reads row 0
                // once and adds it if it is a "B", "D" or "F" row with a non-zero amount.
                ind = 0;
                do
                {
                    // As in Tbx, column 3 holds the amount, and the rate and base columns are not
                    // read here.
                    string lib = TbxAcd[ind, 0];
                    decimal mnt = Convert.ToDecimal(TbxAcd[ind, 3].Replace('.', ','));
                    // Only B, D and F rows with non-zero amounts are added. No code shown here
                    // creates D rows.
                    if (lib.Equals("B") || lib.Equals("D") || lib.Equals("F"))
                    {
                        if (mnt != 0)
                        {
                            montant += mnt;
                        }
                    }

                    ind += 1;
                } while (ind < n);

                #endregion
                // The result combines the TbCot amounts, the selected Tbx rows minus the "R" row,
                // the reduction totals and the TbxAcd amounts. MtCice stays in its field and is
                // not included.
                return montant;
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
