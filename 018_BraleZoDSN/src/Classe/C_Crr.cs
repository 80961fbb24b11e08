/*
 * Builds supplementary-pension contribution summaries for one declaration period from a list of
 * per-employee contribution records. The constructor picks one of two accumulation passes by the
 * period start date. Each pass walks the records and adds amounts into three C_MontantCotisation
 * totals (cadre, non-cadre, apprentice). It also folds rate, base and amount into the string grid
 * Tbx, keyed by a one-letter code plus a rate. All computing happens once, at construction, so the
 * later getters only read Tbx, the three totals and MontantReduction_PP. The bordereau methods
 * turn grid rows into labelled lines with totals, and the composant-versement method flattens the
 * totals into payment components tagged with an OPS identifier.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;

using System.Resources;


using System.Media;

using BraleZo.DSN.DAL;
using System.Data.Entity.Core;


namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// Row codes written into Tbx by the passes: "A"/"C" apprentice and non-cadre AGFF T1, "B"/"E"
    /// apprentice and non-cadre AGFF T2, "D"/"H" apprentice and non-cadre ARRCO T1, "F"/"S"
    /// apprentice and non-cadre ARRCO T2, "R" cadre AGFF T1, "Q" cadre AGFF T2, "N" cadre ARRCO,
    /// "I" AGIRC (and APEC before 2011), "Z" APEC from 2011, "K" CET, "L" GMP, "M" forfait APEC,
    /// "J" prévoyance. Each bordereau method picks its own subset of these codes.
    /// </summary>
    internal class C_Crr
    {
        /// <summary>
        /// Input records read by both passes. Each item's Contrat decides whether the apprentice
        /// codes are used ("APE" or "APN"), and its tranche and amount fields feed the grid and the
        /// totals. The constructor stores the caller's list reference as given.
        /// </summary>
        public List<C_CotisationSalarieV2> ListCotisationV2 { get; set; }
        public List<C_CotisationSalarieV1> ListCotisationV1 { get; set; }
        public List<C_BordereauCotisationCrr> ListCrr { get; set; }
        public List<C_BordereauCotisationCapimec> ListCapimec { get; set; }
        public List<C_BordereauCotisationPrevoi> ListPrevoi { get; set; }

        /// <summary>
        /// Working grid with one row per bucket and four string columns: 0 the code, 1 the summed
        /// rate, 2 the base, 3 the contribution amount. Numbers are written with decimal.ToString
        /// and read back with Convert.ToDecimal, both under the current culture, so the culture has
        /// to stay the same between writing and reading. The grid starts as a 1x4 array of nulls
        /// and grows by one row per new bucket.
        /// </summary>
        public string[,] Tbx { get; set; }
        /// <summary>
        /// Count of filled rows in Tbx. It starts at 0 while Tbx already has one empty row, so the
        /// first bucket is written into that row (a resize from 1x4 to 1x4). From then on Tbx has
        /// exactly Nbx rows, and the search loops scan indices 0 to Nbx-1.
        /// </summary>
        public int Nbx { get; set; }
        public bool EstCadre { get; set; }
        /// <summary>
        /// Per-record scratch base: tranche A plus tranche B, taken at 80 % for apprentice
        /// contracts. It is used as the base of the CET ("K") and prévoyance ("J") rows. It is
        /// reset at the top of each record, so after construction it holds the last record's value.
        /// </summary>
        public decimal MtAssAb {get; set;}
        /// <summary>
        /// Per-record scratch base for tranche A alone, with the same 80 % rule for apprentices. It
        /// is the base of the AGFF T1, ARRCO T1 and cadre ARRCO rows. Like MtAssAb, it holds the
        /// last record's value after construction.
        /// </summary>
        public decimal MtAssA { get; set; }
        public DateTime DebutPeriode { get; set; }
        public DateTime FinPeriode { get; set; }
        /// <summary>
        /// Rate table read by both passes. Every rate written to column 1 of Tbx is the sum of a
        /// pair of its _po and _pp fields. For example, parts 0.8 and 1.2 give a stored rate of
        /// 2.0.
        /// </summary>
        public taux_cotisation TauxV2 { get; set; }

        /// <summary>
        /// Per-population running totals filled alongside Tbx. Apprentice records on the non-cadre
        /// blocks feed the apprentice object, and other records on those blocks feed the non-cadre
        /// object. Everything on the cadre blocks, including APEC, CET and prévoyance in the 2019
        /// pass, goes to the cadre object. The constructor creates all three before the pass runs,
        /// which the += updates need.
        /// </summary>
        public C_MontantCotisation MontantCotisationsRetraiteCadre { get; set; }
        public C_MontantCotisation MontantCotisationsRetraiteNonCadre { get; set; }
        public C_MontantCotisation MontantCotisationsRetraiteApprenti { get; set; }

        public List<C_Cotisation.C_CotisationData> ListCotisationData { get; set; }
        /// <summary>
        /// Filled only through AddToListBase, which keeps out entries without an amount and exact
        /// code-plus-amount duplicates.
        /// </summary>
        public List<C_DeclarationSocialeNominative.C_BaseAssujettie> ListBaseAssujettie { get; set; }
        /// <summary>
        /// Sum of Reduction_Retraire_Complementaire over the records that carry a value. Only the
        /// 2019 pass sets it; otherwise it stays at its default of zero.
        /// GetBordereauCotisationCrr_P2019V01 prints it as a negative line and subtracts it from
        /// its total.
        /// </summary>
        public decimal MontantReduction_PP { get; set; }


        /// <summary>
        /// Adds the cadre object's ARRCO-side total to the full totals of the apprentice and
        /// non-cadre objects. Example: cadre AGFF A 10, ARRCO A 0 and ARRCO cadre 50 give 60;
        /// apprentice total 7 and non-cadre total 20 bring the result to 87. The leading
        /// decimal.Zero does not change the sum.
        /// </summary>
        public decimal GetTotalMontantRetraiteARRCO()
        {
            return decimal.Zero + this.MontantCotisationsRetraiteCadre.GetTotalCadreARRCO() + this.MontantCotisationsRetraiteApprenti.GetTotalNonCADRE() + this.MontantCotisationsRetraiteNonCadre.GetTotalNonCADRE();
        }
        /// <summary>
        /// Reads only the cadre object: its AGFF B, ARRCO tranche 2, AGIRC, APEC proportional, CET,
        /// GMP and forfait APEC amounts. MtPreventionDeces enters neither this total nor the ARRCO
        /// one.
        /// </summary>
        public decimal GetTotalMontantRetraiteAGIRC()
        {
            return this.MontantCotisationsRetraiteCadre.GetTotalCadreAGIRC();
        }

        /// <summary>
        /// Builds the payment components in a fixed order: apprentice, then non-cadre, then cadre,
        /// each block in the field order GetListComposantversement emits. Each call gets newly
        /// built items, so setting their fields here leaves the stored totals untouched. When every
        /// amount is zero the list is empty and versementOps is never read.
        /// </summary>
        public List<C_ComposantVersement> GetListComposantVersementTotal(C_VersementOps versementOps)
        {
            List<C_ComposantVersement> ret = new List<C_ComposantVersement>();
            // CodeAffectation and CodeDelagataireGestion replace the empty strings set by
            // GetListComposantversement. Libelle, which that method leaves unset, carries the
            // population label "APPRENTI", "NON CADRE" or "CADRE".
            foreach (var item in this.MontantCotisationsRetraiteApprenti.GetListComposantversement())
            {
                item.CodeAffectation = versementOps.IdentifiantOps;
                item.CodeDelagataireGestion = versementOps.CodeDelagataireGestion;
                item.Libelle = "APPRENTI";
                ret.Add(item);
            }
            foreach (var item in this.MontantCotisationsRetraiteNonCadre.GetListComposantversement())
            {
                item.CodeAffectation = versementOps.IdentifiantOps;
                item.CodeDelagataireGestion = versementOps.CodeDelagataireGestion;
                item.Libelle = "NON CADRE";
                ret.Add(item);
            }
            foreach (var item in this.MontantCotisationsRetraiteCadre.GetListComposantversement())
            {
                item.CodeAffectation = versementOps.IdentifiantOps;
                item.CodeDelagataireGestion = versementOps.CodeDelagataireGestion;
                item.Libelle = "CADRE";
                ret.Add(item);
            }
            return ret;
        }

        /// <summary>
        /// All computation happens here: the three totals are created, then exactly one pass fills
        /// Tbx and the totals. The choice depends only on DebutPeriode, so a period that starts
        /// before the 2019 threshold but ends after it still uses CalculerCrrV2. An empty list
        /// leaves Tbx as its single row of nulls, which the bordereau methods read as zeros and
        /// skip.
        /// </summary>
        public C_Crr(List<C_CotisationSalarieV2> listcCotisationSalarieV2, DateTime debutPeriode, DateTime finPeriode, taux_cotisation tauxV2)
        {
            this.ListCotisationV2 = listcCotisationSalarieV2;
            this.ListCotisationData = new List<C_Cotisation.C_CotisationData>();
            this.ListBaseAssujettie = new List<C_DeclarationSocialeNominative.C_BaseAssujettie>();
            this.DebutPeriode = debutPeriode;
            this.FinPeriode = finPeriode;
            this.TauxV2 = tauxV2;
            // Nbx 0 together with a one-row Tbx is the starting state the search loops expect.
            // Their first probe reads row 0, finds null in column 0, and the code test fails
            // before Convert.ToDecimal is reached. The first insert then reuses that row.
            this.Nbx = 0;
            this.Tbx = new string[1,4];
            // The three accumulators must exist before the pass below, because it only adds to
            // their amounts.
            MontantCotisationsRetraiteCadre = new C_MontantCotisation(this.DebutPeriode, this.FinPeriode);
            MontantCotisationsRetraiteNonCadre = new C_MontantCotisation(this.DebutPeriode, this.FinPeriode);
            MontantCotisationsRetraiteApprenti = new C_MontantCotisation(this.DebutPeriode, this.FinPeriode);
            // Periods starting on or after the first day of 2019 use the 2019 pass; earlier ones
            // use the older pass with the cadre and non-cadre split.
            if (this.DebutPeriode >= new DateTime(2019, 1, 1))
            {
                this.CalculerCrr_P2019V01();
            }
            else
            {
                this.CalculerCrrV2();
            }
        }

        /// <summary>
        /// Adds a base unless it has no amount, or an entry with the same code and the same amount
        /// is already present. Two entries with the same code but different amounts are both kept.
        /// </summary>
        private void AddToListBase(C_DeclarationSocialeNominative.C_BaseAssujettie ba)
        {
            // Example: with an entry (code X, 100) present, a new (X, 100) is ignored but (X, 120)
            // is added. A base whose MontantBaseAssujettie is null is never added.
            if (ListBaseAssujettie.Where(e => e.CodeBaseAssujettie == ba.CodeBaseAssujettie && e.MontantBaseAssujettie == ba.MontantBaseAssujettie).Count() == 0 && ba.MontantBaseAssujettie.HasValue)
            {
                ListBaseAssujettie.Add(ba);
            }
        }

        /// <summary>
        /// Pre-2019 pass. For each record it resets the scratch bases, then takes the non-cadre
        /// branch or the cadre branch. Within each branch it adds every non-zero amount to the
        /// matching population total and to a Tbx bucket. Each bucket update uses the same
        /// search-or-append loop: on a hit, base and amount are added to columns 2 and 3; otherwise
        /// Tbx grows by one row holding code, rate, base and amount. Rows appear in Tbx in the
        /// order they are first met.
        /// </summary>
        private void CalculerCrrV2()
        {
            foreach (C_CotisationSalarieV2 item in ListCotisationV2)
            {
                this.MtAssAb = decimal.Zero;
                this.MtAssA = decimal.Zero;
                // Contrat must not be null, since Equals is called on it. Apprentice bases are 80
                // %, rounded to cents with decimal.Round's round-half-to-even. Example: TrancheA
                // 1000.00 and TrancheB 512.34 give MtAssAb 1209.87 (from 1209.872) and MtAssA
                // 800.00. A non-apprentice record keeps 1512.34 and 1000.00.
                if (!item.Contrat.Equals("APE") && ! item.Contrat.Equals("APN"))
                {
                    this.MtAssAb += item.TrancheA + item.TrancheB;
                    this.MtAssA += item.TrancheA;
                }
                else
                {
                    this.MtAssAb += decimal.Round((item.TrancheA + item.TrancheB) * 80 / 100, 2);
                    this.MtAssA += decimal.Round((item.TrancheA) * 80 / 100, 2);
                }

                // The branch depends only on MtArccoNonCadre1. A positive amount sends the record
                // to the non-cadre blocks, with apprentices split off inside them. Zero or a
                // negative amount sends it to the cadre blocks whatever its contract, so an
                // apprentice record with no ARRCO T1 amount is processed as cadre.
                if (item.MtArccoNonCadre1 > decimal.Zero)
                {
                    #region NonCadre T1
                    //NONCADRE---AGFF---T1
                    if (item.MtAgffA != decimal.Zero)
                    {
                        // The bucket rate is the sum of the two AGFF A parts. Apprentice and
                        // non-cadre records use different codes ("A" and "C"), so they never share
                        // a row even at the same rate.
                        decimal taux = TauxV2.tc_agff_A_po + TauxV2.tc_agff_A_pp;
                        if (item.Contrat.Equals("APE") || item.Contrat.Equals("APN"))
                        {

                            // The population total is updated before the grid; the totals feed the
                            // composant-versement output and the grid feeds the bordereaux.
                            this.MontantCotisationsRetraiteApprenti.MtAgffTrancheA += item.MtAgffA;
                            int j = 0;
                            // Search-or-append trace with Nbx 2 and rows "C" and "E". At j 0 there
                            // is no match and ++j gives 1 < 2. At j 1 there is no match and ++j
                            // gives 2 ≥ 2. Nbx then becomes 3, Tbx is resized to 3x4, and row 2
                            // gets "A", the rate, MtAssA and MtAgffA. A later record at the same
                            // rate hits row 2 and adds to it.
                            while (true)
                            {
                                // A match needs both the code and the rate. Decimal equality
                                // ignores scale, so a stored "1.50" matches a rate of 1.5. The
                                // same code at a different rate opens a separate row.
                                if (this.Tbx[j, 0] == "A" && Convert.ToDecimal(this.Tbx[j, 1]).Equals(taux))
                                {
                                    // The base of an AGFF T1 row is MtAssA, so for apprentices it
                                    // is the 80 % figure rather than the raw tranche.
                                    this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + this.MtAssA).ToString();
                                    this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgffA).ToString();
                                    break;
                                }
                                if (++j >= this.Nbx)
                                {
                                    int nbx = this.Nbx;
                                    this.Nbx = nbx + 1;
                                    // The row count grows by one while the column count stays at
                                    // 4, which is the case in which ResizeArray keeps every
                                    // existing row in place.
                                    this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                    {
                                        this.Nbx,
                                        4
                                    });
                                    this.Tbx[this.Nbx - 1, 0] = "A";
                                    this.Tbx[this.Nbx - 1, 1] = taux.ToString();
                                    this.Tbx[this.Nbx - 1, 2] = this.MtAssA.ToString();
                                    this.Tbx[this.Nbx - 1, 3] = item.MtAgffA.ToString();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this.MontantCotisationsRetraiteNonCadre.MtAgffTrancheA += item.MtAgffA;
                            int j = 0;
                            while (true)
                            {
                                // Same bucket logic under code "C" for non-apprentice records;
                                // only the code and the population total differ from the
                                // apprentice case.
                                if (this.Tbx[j, 0] == "C" && Convert.ToDecimal((this.Tbx[j, 1])) == taux)
                                {
                                    this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + this.MtAssA).ToString();
                                    this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgffA).ToString();
                                    break;
                                }
                                if (++j >= this.Nbx)
                                {
                                    int nbx = this.Nbx;
                                    this.Nbx = nbx + 1;
                                    this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                    {
                                        this.Nbx,
                                        4
                                    });
                                    this.Tbx[this.Nbx - 1, 0] = "C";
                                    this.Tbx[this.Nbx - 1, 1] = taux.ToString();
                                    this.Tbx[this.Nbx - 1, 2] = this.MtAssA.ToString();
                                    this.Tbx[this.Nbx - 1, 3] = item.MtAgffA.ToString();
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region NonCadre T2
                    //NONCADRE---AGFF---T2
                    decimal taux1 = TauxV2.tc_agff_non_cadre_2_po + TauxV2.tc_agff_non_cadre_2_pp;
                    // Unlike its neighbours, the AGFF T2 block has no zero test. Every record on
                    // the non-cadre branch therefore adds TrancheB and MtAgffB to a "B" or "E" row
                    // even when both are zero, so such a row exists once any record takes this
                    // branch.
                    if (item.Contrat.Equals("APE") || item.Contrat.Equals("APN"))
                    {
                        MontantCotisationsRetraiteApprenti.MtAgffTrancheB += item.MtAgffB;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "B" && Convert.ToDecimal(this.Tbx[j, 1]).Equals(taux1))
                            {
                                // This base is the raw TrancheB, with no 80 % factor, even on the
                                // apprentice side. Only MtAssA and MtAssAb carry the reduction.
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgffB).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                this.Nbx,
                                4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "B";
                                this.Tbx[this.Nbx - 1, 1] = taux1.ToString();
                                this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtAgffB.ToString();
                                break;
                            }
                        }
                    }
                    else
                    {
                        this.MontantCotisationsRetraiteNonCadre.MtAgffTrancheB += item.MtAgffB;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "E" && Convert.ToDecimal(this.Tbx[j, 1]) == taux1)
                            {
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgffB).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                    this.Nbx,
                                    4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "E";
                                this.Tbx[this.Nbx - 1, 1] = taux1.ToString();
                                this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtAgffB.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                    #region NonCadre Arrco
                    //NONCADRE---ARRCO---T1
                    if (item.MtArccoNonCadre1 != decimal.Zero)
                    {
                        // On this branch MtArccoNonCadre1 is already positive, so this block runs
                        // for every record here. Rows are "D" for apprentices and "H" for others,
                        // both using MtAssA as base.
                        decimal taux2 = TauxV2.tc_arcco_non_cadre_1_po + TauxV2.tc_arcco_non_cadre_1_pp;
                        if (item.Contrat.Equals("APE") || item.Contrat.Equals("APN"))
                        {

                            // The apprentice ARRCO T1 amount goes to MtArccoTrancheA of the
                            // apprentice object and so into its GetTotalNonCADRE.
                            MontantCotisationsRetraiteApprenti.MtArccoTrancheA += item.MtArccoNonCadre1;
                            int j = 0;
                            while (true)
                            {
                                if (this.Tbx[j, 0] == "D" && Convert.ToDecimal(this.Tbx[j, 1]) == taux2)
                                {
                                    this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + this.MtAssA).ToString();
                                    this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtArccoNonCadre1).ToString();
                                    break;
                                }
                                if (++j >= this.Nbx)
                                {
                                    int nbx = this.Nbx;
                                    this.Nbx = nbx + 1;
                                    this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                    {
                                        this.Nbx,
                                        4
                                    });
                                    this.Tbx[this.Nbx - 1, 0] = "D";
                                    this.Tbx[this.Nbx - 1, 1] = taux2.ToString();
                                    this.Tbx[this.Nbx - 1, 2] = this.MtAssA.ToString();
                                    this.Tbx[this.Nbx - 1, 3] = item.MtArccoNonCadre1.ToString();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            MontantCotisationsRetraiteNonCadre.MtArccoTrancheA += item.MtArccoNonCadre1;
                            int j = 0;
                            while (true)
                            {
                                if (this.Tbx[j, 0] == "H" && Convert.ToDecimal(this.Tbx[j, 1]) == taux2)
                                {
                                    this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + this.MtAssA).ToString();
                                    this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtArccoNonCadre1).ToString();
                                    break;
                                }
                                if (++j >= this.Nbx)
                                {
                                    int nbx = this.Nbx;
                                    this.Nbx = nbx + 1;
                                    this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                    {
                                        this.Nbx,
                                        4
                                    });
                                    this.Tbx[this.Nbx - 1, 0] = "H";
                                    this.Tbx[this.Nbx - 1, 1] = taux2.ToString();
                                    this.Tbx[this.Nbx - 1, 2] = this.MtAssA.ToString();
                                    this.Tbx[this.Nbx - 1, 3] = item.MtArccoNonCadre1.ToString();
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region NonCadre Arrco T2
                    //NONCADRE---ARRCO---T2
                    if (item.MtArccoNonCadre2 != decimal.Zero)
                    {
                        // ARRCO T2 rows are "F" for apprentices and "S" for others, with TrancheB
                        // as base; the block is skipped when the tranche 2 amount is zero.
                        decimal taux3 = TauxV2.tc_arcco_non_cadre_2_po + TauxV2.tc_arcco_non_cadre_2_pp;
                        if (item.Contrat.Equals("APE") || item.Contrat.Equals("APN"))
                        {

                            MontantCotisationsRetraiteApprenti.MtArccoTranche2 += item.MtArccoNonCadre2;
                            int j = 0;
                            while (true)
                            {
                                if (this.Tbx[j, 0] == "F" && Convert.ToDecimal(this.Tbx[j, 1]) == taux3)
                                {
                                    this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                                    this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtArccoNonCadre2).ToString();
                                    break;
                                }
                                if (++j >= this.Nbx)
                                {
                                    int nbx = this.Nbx;
                                    this.Nbx = nbx + 1;
                                    this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                    {
                                        this.Nbx,
                                        4
                                    });
                                    this.Tbx[this.Nbx - 1, 0] = "F";
                                    this.Tbx[this.Nbx - 1, 1] = taux3.ToString();
                                    this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                                    this.Tbx[this.Nbx - 1, 3] = item.MtArccoNonCadre2.ToString();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            MontantCotisationsRetraiteNonCadre.MtArccoTranche2 += item.MtArccoNonCadre2;
                            int j = 0;
                            while (true)
                            {
                                if (this.Tbx[j, 0] == "S" && Convert.ToDecimal(this.Tbx[j, 1]) == taux3)
                                {
                                    this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                                    this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtArccoNonCadre2).ToString();
                                    break;
                                }
                                if (++j >= this.Nbx)
                                {
                                    int nbx = this.Nbx;
                                    this.Nbx = nbx + 1;
                                    this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                    {
                                        this.Nbx,
                                        4
                                    });
                                    this.Tbx[this.Nbx - 1, 0] = "S";
                                    this.Tbx[this.Nbx - 1, 1] = taux3.ToString();
                                    this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                                    this.Tbx[this.Nbx - 1, 3] = item.MtArccoNonCadre2.ToString();
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region Cadre AGFF
                    //CADRE---AGFF---T1
                    if (item.MtAgffCadreA != decimal.Zero)
                    {
                        // The cadre branch has no apprentice split, and every amount goes to
                        // MontantCotisationsRetraiteCadre. AGFF T1 uses code "R" with the same
                        // rate fields as "A"/"C" and base MtAssA.
                        decimal taux4 = TauxV2.tc_agff_A_po + TauxV2.tc_agff_A_pp;
                        MontantCotisationsRetraiteCadre.MtAgffTrancheA += item.MtAgffCadreA;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "R" && Convert.ToDecimal(this.Tbx[j, 1]).Equals(taux4))
                            {
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + this.MtAssA).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgffCadreA).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                this.Nbx,
                                4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "R";
                                this.Tbx[this.Nbx - 1, 1] = taux4.ToString();
                                this.Tbx[this.Nbx - 1, 2] = this.MtAssA.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtAgffCadreA.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                    #region Cadre AGFF
                    //CADRE---AGFF---T2
                    if (item.MtAgffCadreB != decimal.Zero)
                    {
                        MontantCotisationsRetraiteCadre.MtAgffTrancheB += item.MtAgffCadreB;
                        // AGFF T2 for cadres uses code "Q", base TrancheB, and the rate from the
                        // cadre AGFF B fields.
                        decimal taux5 = TauxV2.tc_agff_cadre_B_po + TauxV2.tc_agff_cadre_B_pp;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "Q" && Convert.ToDecimal(this.Tbx[j, 1]).Equals(taux5))
                            {
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgffCadreB).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                this.Nbx,
                                4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "Q";
                                this.Tbx[this.Nbx - 1, 1] = taux5.ToString();
                                this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtAgffCadreB.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                    #region Cadre ARRCO
                    //CADRE---ARRCO---Cadre
                    if (item.MtArccoCadreA != decimal.Zero)
                    {
                        // ARRCO cadre uses code "N" with base MtAssA. Its amount goes to
                        // MtArccoCadre, which feeds GetTotalCadreARRCO, not MtArccoTrancheA.
                        MontantCotisationsRetraiteCadre.MtArccoCadre += item.MtArccoCadreA;
                        decimal taux6 = TauxV2.tc_arcco_cadre_A_po + TauxV2.tc_arcco_cadre_A_pp;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "N" && Convert.ToDecimal(this.Tbx[j, 1]).Equals(taux6))
                            {
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + this.MtAssA).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtArccoCadreA).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                this.Nbx,
                                4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "N";
                                this.Tbx[this.Nbx - 1, 1] = taux6.ToString();
                                this.Tbx[this.Nbx - 1, 2] = this.MtAssA.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtArccoCadreA.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                    // taux7 stays zero unless the AGIRC block below creates the "I" row in this
                    // same iteration. The APEC blocks compare a row's stored rate with taux7 to
                    // decide whether to add the APEC rate to it.
                    decimal taux7 = new decimal();
                    #region Cadre AGIRC
                    //CADRE---AGIRC---Cadre
                    if (item.MtAgircCadre != decimal.Zero)
                    {
                        MontantCotisationsRetraiteCadre.MtAgirc += item.MtAgircCadre;
                        // The AGIRC rate adds the tranche B and tranche C parts. The "I" row is
                        // matched on code alone, so the grid holds at most one "I" row. Its rate
                        // is the one written when it was created, possibly raised once by APEC;
                        // later records at other rates still add their base and amount to it.
                        decimal taux10 = TauxV2.tc_agirc_cadre_B_po + TauxV2.tc_agirc_cadre_B_pp + TauxV2.tc_agirc_cadre_C_po + TauxV2.tc_agirc_cadre_C_pp;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "I")
                            {
                                // The AGIRC base is TrancheB plus TrancheC, summed into column 2.
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB + item.TrancheC).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgircCadre).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                // Recording the new row's rate tells the APEC block below that the
                                // "I" row was created in this iteration, so it may add the APEC
                                // rate to it.
                                taux7 = taux10;
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                this.Nbx,
                                4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "I";
                                this.Tbx[this.Nbx - 1, 1] = taux10.ToString();
                                this.Tbx[this.Nbx - 1, 2] = (item.TrancheB + item.TrancheC).ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtAgircCadre.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                    #region Cadre APEC Avant 2011
                    // Before 2011, APEC shares the "I" row with AGIRC, and it creates that row
                    // itself, with its own rate and base TrancheB, when none exists. Example:
                    // AGIRC creates "I" at rate r and sets taux7 to r, so APEC raises the rate to
                    // r plus the APEC rate. On a later record taux7 is 0, so only base and amount
                    // grow.
                    if (item.MtApec != decimal.Zero && this.DebutPeriode < new DateTime(2011, 1, 1))
                    {
                        MontantCotisationsRetraiteCadre.MtApecProportionelleAvecRetraite += item.MtApec;

                        decimal tauxaprel = TauxV2.tc_apec_B_po + TauxV2.tc_apec_B_pp;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "I")
                            {
                                // The rate is changed only when the stored rate equals taux7. That
                                // holds right after creation in this iteration, or when the stored
                                // rate is zero while taux7 is also zero.
                                if (Convert.ToDecimal(this.Tbx[j, 1]) == taux7)
                                {
                                    this.Tbx[j, 1] = (Convert.ToDecimal(this.Tbx[j, 1]) + tauxaprel).ToString();
                                }
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtApec).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                this.Nbx,
                                4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "I";
                                this.Tbx[this.Nbx - 1, 1] = tauxaprel.ToString();
                                this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtApec.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                    #region Cadre APEC Après 2011
                    // From 2011, APEC gets its own "Z" row with base TrancheA plus TrancheB. The
                    // two APEC blocks test DebutPeriode against 2011 in opposite directions, so at
                    // most one of them runs for a record.
                    if (item.MtApec != decimal.Zero && this.DebutPeriode >= new DateTime(2011, 1, 1))
                    {
                        MontantCotisationsRetraiteCadre.MtApecProportionelleAvecRetraite += item.MtApec;

                        decimal tauxaprel = TauxV2.tc_apec_B_po + TauxV2.tc_apec_B_pp;
                        int j = 0;
                        while (true)
                        {
                            // A "Z" row's rate is the APEC rate, so the taux7 test only raises it
                            // when that stored rate equals taux7 (zero, or the AGIRC rate created
                            // in this iteration).
                            if (this.Tbx[j, 0] == "Z")
                            {
                                if (Convert.ToDecimal(this.Tbx[j, 1]) == taux7)
                                {
                                    this.Tbx[j, 1] = (Convert.ToDecimal(this.Tbx[j, 1]) + tauxaprel).ToString();
                                }
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB + item.TrancheA).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtApec).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                    this.Nbx,
                                    4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "Z";
                                this.Tbx[this.Nbx - 1, 1] = tauxaprel.ToString();
                                this.Tbx[this.Nbx - 1, 2] = (item.TrancheB + item.TrancheA).ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtApec.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                    #region Cadre CET
                    //CADRE---CET---Cadre
                    if (item.MtCet != decimal.Zero)
                    {
                        // CET uses code "K", the CET rate parts, and base MtAssAb (tranches A plus
                        // B, 80 % for apprentices).
                        MontantCotisationsRetraiteCadre.MtCet += item.MtCet;

                        decimal taux11 = TauxV2.tc_cet_cadre_ABC_po + TauxV2.tc_cet_cadre_ABC_pp;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "K" && Convert.ToDecimal(this.Tbx[j, 1]).Equals(taux11))
                            {
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + MtAssAb).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtCet).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                this.Nbx,
                                4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "K";
                                this.Tbx[this.Nbx - 1, 1] = taux11.ToString();
                                this.Tbx[this.Nbx - 1, 2] = this.MtAssAb.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtCet.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                    #region Cadre GMP
                    //CADRE---GMP---Cadre
                    if (item.MtFGmp != decimal.Zero)
                    {
                        // GMP is a flat amount. The "L" row is matched on code only, keeps rate
                        // and base at "0", and accumulates only the amount.
                        MontantCotisationsRetraiteCadre.MtGmp += item.MtFGmp;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "L")
                            {
                                // Rewriting column 2 as "0" on each hit keeps the flat rows free
                                // of any base.
                                this.Tbx[j, 2] = "0";
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtFGmp).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                    this.Nbx,
                                    4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "L";
                                this.Tbx[this.Nbx - 1, 1] = "0";
                                this.Tbx[this.Nbx - 1, 2] = "0";
                                this.Tbx[this.Nbx - 1, 3] = item.MtFGmp.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                    #region Cadre Forfait Apec
                    //CADRE---Forfait Apec---Cadre
                    if (item.MtFApec != decimal.Zero)
                    {
                        // Forfait APEC works like GMP: one "M" row, matched on code, with rate and
                        // base "0" and a growing amount.
                        MontantCotisationsRetraiteCadre.MtForfaitApec += item.MtFApec;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "M")
                            {
                                this.Tbx[j, 2] = "0";
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtFApec).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                    this.Nbx,
                                    4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "M";
                                this.Tbx[this.Nbx - 1, 1] = "0";
                                this.Tbx[this.Nbx - 1, 2] = "0";
                                this.Tbx[this.Nbx - 1, 3] = item.MtFApec.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                    #region Cadre Prevoi
                    //CADRE---PREVI---Cadre
                    if (item.MtPrevoyancePp != decimal.Zero)
                    {
                        // Prévoyance uses code "J", with the rate from the cadre A and general
                        // prévoyance parts and base MtAssAb. Among the bordereau methods only
                        // GetBordereatCotisationPrevoi reads "J" rows.
                        MontantCotisationsRetraiteCadre.MtPreventionDeces += item.MtPrevoyancePp;

                        decimal taux13 = TauxV2.tc_prevoyance_cadre_A_pp + TauxV2.tc_prevoyance_pp;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "J" && Convert.ToDecimal(this.Tbx[j, 1]).Equals(taux13))
                            {
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + MtAssAb).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtPrevoyancePp).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                this.Nbx,
                                4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "J";
                                this.Tbx[this.Nbx - 1, 1] = taux13.ToString();
                                this.Tbx[this.Nbx - 1, 2] = MtAssAb.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtPrevoyancePp.ToString();
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }

        }

        /// <summary>
        /// Pass used from 2019. There is no cadre/non-cadre branch: every record goes through each
        /// block in turn, each gated by its own amount except AGFF T2, and apprentice contracts
        /// still choose the apprentice codes. Unlike the older pass there are no cadre AGFF, ARRCO
        /// cadre, AGIRC or GMP blocks. "J" is written before "K" for a record, and the
        /// complementary pension reduction is summed.
        /// </summary>
        private void CalculerCrr_P2019V01()
        {
            // The reduction total is reset before the records are summed into it.
            this.MontantReduction_PP = 0m;
            foreach (C_CotisationSalarieV2 item in ListCotisationV2)
            {
                this.MtAssAb = decimal.Zero;
                this.MtAssA = decimal.Zero;
                // Same 80 % apprentice bases as in the older pass, with the same
                // round-half-to-even to cents.
                if (!item.Contrat.Equals("APE") && !item.Contrat.Equals("APN"))
                {
                    this.MtAssAb += item.TrancheA + item.TrancheB;
                    this.MtAssA += item.TrancheA;
                }
                else
                {
                    this.MtAssAb += decimal.Round((item.TrancheA + item.TrancheB) * 80 / 100, 2);
                    this.MtAssA += decimal.Round((item.TrancheA) * 80 / 100, 2);
                }

                #region NonCadre T1
                //NONCADRE---AGFF---T1
                if (item.MtAgffA != decimal.Zero)
                {
                    // AGFF T1 reuses codes "A" and "C". GetBordereauCotisationCrr_P2019V01 labels
                    // "C" as "CEG (T1)" for periods from 2019.
                    decimal taux = TauxV2.tc_agff_A_po + TauxV2.tc_agff_A_pp;
                    if (item.Contrat.Equals("APE") || item.Contrat.Equals("APN"))
                    {
                        
                        this.MontantCotisationsRetraiteApprenti.MtAgffTrancheA += item.MtAgffA;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "A" && Convert.ToDecimal(this.Tbx[j, 1]).Equals(taux))
                            {                          
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + this.MtAssA).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgffA).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                        this.Nbx,
                                        4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "A";
                                this.Tbx[this.Nbx - 1, 1] = taux.ToString();
                                this.Tbx[this.Nbx - 1, 2] = this.MtAssA.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtAgffA.ToString();
                                break;
                            }
                        }

                    }
                    else
                    {
                        MontantCotisationsRetraiteNonCadre.MtAgffTrancheA += item.MtAgffA;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "C" && Convert.ToDecimal(this.Tbx[j, 1]) == taux)
                            {

                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + this.MtAssA).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgffA).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                        this.Nbx,
                                        4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "C";
                                this.Tbx[this.Nbx - 1, 1] = taux.ToString();
                                this.Tbx[this.Nbx - 1, 2] = this.MtAssA.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtAgffA.ToString();
                                break;
                            }
                        }

                    }

                }
                #endregion
                #region NonCadre T2
                //NONCADRE---AGFF---T2
                decimal taux1 = TauxV2.tc_agff_non_cadre_2_po + TauxV2.tc_agff_non_cadre_2_pp;
                // As in the older pass there is no zero test, so each record adds to "B" or "E"
                // and every non-empty input produces one of these rows. The 2019 bordereau labels
                // "E" as "CEG (T2)".
                if (item.Contrat.Equals("APE") || item.Contrat.Equals("APN"))
                {

                    MontantCotisationsRetraiteApprenti.MtAgffTrancheB += item.MtAgffB;
                    int j = 0;
                    while (true)
                    {
                        if (this.Tbx[j, 0] == "B" && Convert.ToDecimal(this.Tbx[j, 1]).Equals(taux1))
                        {
                            
                            this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                            this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgffB).ToString();
                            break;
                        }
                        if (++j >= this.Nbx)
                        {
                            int nbx = this.Nbx;
                            this.Nbx = nbx + 1;
                            this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                            {
                                        this.Nbx,
                                        4
                            });
                            this.Tbx[this.Nbx - 1, 0] = "B";
                            this.Tbx[this.Nbx - 1, 1] = taux1.ToString();
                            this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                            this.Tbx[this.Nbx - 1, 3] = item.MtAgffB.ToString();
                            break;
                        }
                    }

                }
                else
                {
                    MontantCotisationsRetraiteNonCadre.MtAgffTrancheB += item.MtAgffB;
                    int j = 0;
                    while (true)
                    {
                        if (this.Tbx[j, 0] == "E" && Convert.ToDecimal(this.Tbx[j, 1]) == taux1)
                        {

                            this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                            this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtAgffB).ToString();
                            break;
                        }
                        if (++j >= this.Nbx)
                        {
                            int nbx = this.Nbx;
                            this.Nbx = nbx + 1;
                            this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                            {
                                        this.Nbx,
                                        4
                            });
                            this.Tbx[this.Nbx - 1, 0] = "E";
                            this.Tbx[this.Nbx - 1, 1] = taux1.ToString();
                            this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                            this.Tbx[this.Nbx - 1, 3] = item.MtAgffB.ToString();
                            break;
                        }
                    }

                }
                #endregion
                #region NonCadre Arrco
                //NONCADRE---ARRCO---T1
                if (item.MtArccoNonCadre1 != decimal.Zero)
                {
                    // ARRCO T1 is written to "D" for apprentices and "H" for others. The 2019
                    // bordereau labels "H" as "AGIRC ARRCO (T1)".
                    decimal taux2 = TauxV2.tc_arcco_non_cadre_1_po + TauxV2.tc_arcco_non_cadre_1_pp;
                    if (item.Contrat.Equals("APE") || item.Contrat.Equals("APN"))
                    {

                        MontantCotisationsRetraiteApprenti.MtArccoTrancheA += item.MtArccoNonCadre1;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "D" && Convert.ToDecimal(this.Tbx[j, 1]) == taux2)
                            {
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + this.MtAssA).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtArccoNonCadre1).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                            this.Nbx,
                                            4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "D";
                                this.Tbx[this.Nbx - 1, 1] = taux2.ToString();
                                this.Tbx[this.Nbx - 1, 2] = this.MtAssA.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtArccoNonCadre1.ToString();
                                break;
                            }
                        }

                    }
                    else
                    {
                        MontantCotisationsRetraiteNonCadre.MtArccoTrancheA += item.MtArccoNonCadre1;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "H" && Convert.ToDecimal(this.Tbx[j, 1]) == taux2)
                            {
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + this.MtAssA).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtArccoNonCadre1).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                            this.Nbx,
                                            4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "H";
                                this.Tbx[this.Nbx - 1, 1] = taux2.ToString();
                                this.Tbx[this.Nbx - 1, 2] = this.MtAssA.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtArccoNonCadre1.ToString();
                                break;
                            }
                        }

                    }

                }
                #endregion
                #region NonCadre Arrco T2
                //NONCADRE---ARRCO---T2
                if (item.MtArccoNonCadre2 != decimal.Zero)
                {
                    // ARRCO T2 is written to "F" for apprentices and "S" for others. "S" becomes
                    // "AGIRC ARRCO (T2)" in the 2019 bordereau.
                    decimal taux3 = TauxV2.tc_arcco_non_cadre_2_po + TauxV2.tc_arcco_non_cadre_2_pp;
                    if (item.Contrat.Equals("APE") || item.Contrat.Equals("APN"))
                    {

                        MontantCotisationsRetraiteApprenti.MtArccoTranche2 += item.MtArccoNonCadre2;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "F" && Convert.ToDecimal(this.Tbx[j, 1]) == taux3)
                            {
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtArccoNonCadre2).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                            this.Nbx,
                                            4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "F";
                                this.Tbx[this.Nbx - 1, 1] = taux3.ToString();
                                this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtArccoNonCadre2.ToString();
                                break;
                            }
                        }

                    }
                    else
                    {
                        MontantCotisationsRetraiteNonCadre.MtArccoTranche2 += item.MtArccoNonCadre2;
                        int j = 0;
                        while (true)
                        {
                            if (this.Tbx[j, 0] == "S" && Convert.ToDecimal(this.Tbx[j, 1]) == taux3)
                            {
                                this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                                this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtArccoNonCadre2).ToString();
                                break;
                            }
                            if (++j >= this.Nbx)
                            {
                                int nbx = this.Nbx;
                                this.Nbx = nbx + 1;
                                this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                                {
                                            this.Nbx,
                                            4
                                });
                                this.Tbx[this.Nbx - 1, 0] = "S";
                                this.Tbx[this.Nbx - 1, 1] = taux3.ToString();
                                this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                                this.Tbx[this.Nbx - 1, 3] = item.MtArccoNonCadre2.ToString();
                                break;
                            }
                        }

                    }

                }
                #endregion
                // This pass has no AGIRC block, so taux7 stays zero. The APEC blocks below then
                // change a row's rate only when its stored rate is zero.
                decimal taux7 = 0m;
                #region Cadre APEC Avant 2011
                // The pre-2011 APEC block shares the "I" code and the base TrancheB with the older
                // pass, and is chosen by DebutPeriode against 2011.
                if (item.MtApec != decimal.Zero && this.DebutPeriode < new DateTime(2011, 1, 1))
                {
                    MontantCotisationsRetraiteCadre.MtApecProportionelleAvecRetraite += item.MtApec;

                    decimal tauxaprel = TauxV2.tc_apec_B_po + TauxV2.tc_apec_B_pp;
                    int j = 0;
                    while (true)
                    {
                        if (this.Tbx[j, 0] == "I")
                        {
                            // With taux7 at zero, this adds the APEC rate only to an "I" row whose
                            // stored rate is zero.
                            if (Convert.ToDecimal(this.Tbx[j, 1]) == taux7)
                            {
                                this.Tbx[j, 1] = (Convert.ToDecimal(this.Tbx[j, 1]) + tauxaprel).ToString();
                            }
                            this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB).ToString();
                            this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtApec).ToString();
                            break;
                        }
                        if (++j >= this.Nbx)
                        {
                            int nbx = this.Nbx;
                            this.Nbx = nbx + 1;
                            this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                            {
                                        this.Nbx,
                                        4
                            });
                            this.Tbx[this.Nbx - 1, 0] = "I";
                            this.Tbx[this.Nbx - 1, 1] = tauxaprel.ToString();
                            this.Tbx[this.Nbx - 1, 2] = item.TrancheB.ToString();
                            this.Tbx[this.Nbx - 1, 3] = item.MtApec.ToString();
                            break;
                        }
                    }

                }
                #endregion
                #region Cadre APEC Après 2011
                // APEC from 2011 goes to the "Z" row with base TrancheA plus TrancheB, which
                // GetBordereauCotisationCrr_P2019V01 prints as "APEC" from 2019.
                if (item.MtApec != decimal.Zero && this.DebutPeriode >= new DateTime(2011, 1, 1))
                {
                    MontantCotisationsRetraiteCadre.MtApecProportionelleAvecRetraite += item.MtApec;

                    decimal tauxaprel = TauxV2.tc_apec_B_po + TauxV2.tc_apec_B_pp;
                    int j = 0;
                    while (true)
                    {
                        if (this.Tbx[j, 0] == "Z")
                        {
                            if (Convert.ToDecimal(this.Tbx[j, 1]) == taux7)
                            {
                                this.Tbx[j, 1] = (Convert.ToDecimal(this.Tbx[j, 1]) + tauxaprel).ToString();
                            }
                            this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + item.TrancheB + item.TrancheA).ToString();
                            this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtApec).ToString();
                            break;
                        }
                        if (++j >= this.Nbx)
                        {
                            int nbx = this.Nbx;
                            this.Nbx = nbx + 1;
                            this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                            {
                                        this.Nbx,
                                        4
                            });
                            this.Tbx[this.Nbx - 1, 0] = "Z";
                            this.Tbx[this.Nbx - 1, 1] = tauxaprel.ToString();
                            this.Tbx[this.Nbx - 1, 2] = (item.TrancheB + item.TrancheA).ToString();
                            this.Tbx[this.Nbx - 1, 3] = item.MtApec.ToString();
                            break;
                        }
                    }

                }
                #endregion

                #region Cadre Forfait Apec
                //CADRE---Forfait Apec---Cadre
                if (item.MtFApec != decimal.Zero)
                {
                    // Forfait APEC accumulates into one "M" row.
                    // GetBordereauCotisationCrr_P2019V01 has no "M" case, so this amount appears
                    // only in GetBordereauCotisationCapimec.
                    MontantCotisationsRetraiteCadre.MtForfaitApec += item.MtFApec;
                    int j = 0;
                    while (true)
                    {
                        if (this.Tbx[j, 0] == "M")
                        {
                            this.Tbx[j, 2] = "0";
                            this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtFApec).ToString();
                            break;
                        }
                        if (++j >= this.Nbx)
                        {
                            int nbx = this.Nbx;
                            this.Nbx = nbx + 1;
                            this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                            {
                                        this.Nbx,
                                        4
                            });
                            this.Tbx[this.Nbx - 1, 0] = "M";
                            this.Tbx[this.Nbx - 1, 1] = "0";
                            this.Tbx[this.Nbx - 1, 2] = "0";
                            this.Tbx[this.Nbx - 1, 3] = item.MtFApec.ToString();
                            break;
                        }
                    }

                }
                #endregion
                #region Cadre Prevoi
                //CADRE---PREVI---Cadre
                if (item.MtPrevoyancePp != decimal.Zero)
                {
                    // The "J" prévoyance row uses base MtAssAb; its amount also reaches the cadre
                    // MtPreventionDeces.
                    MontantCotisationsRetraiteCadre.MtPreventionDeces += item.MtPrevoyancePp;

                    // Matched on code and rate together, so a different prévoyance rate on a later
                    // record opens a second "J" row.
                    decimal taux12 = TauxV2.tc_prevoyance_cadre_A_pp + TauxV2.tc_prevoyance_pp;
                    int j = 0;
                    while (true)
                    {
                        if (this.Tbx[j, 0] == "J" && Convert.ToDecimal(this.Tbx[j, 1]).Equals(taux12))
                        {
                            this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + MtAssAb).ToString();
                            this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtPrevoyancePp).ToString();
                            break;
                        }
                        if (++j >= this.Nbx)
                        {
                            int nbx = this.Nbx;
                            this.Nbx = nbx + 1;
                            this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                            {
                                this.Nbx,
                                4
                            });
                            this.Tbx[this.Nbx - 1, 0] = "J";
                            this.Tbx[this.Nbx - 1, 1] = taux12.ToString();
                            this.Tbx[this.Nbx - 1, 2] = this.MtAssAb.ToString();
                            this.Tbx[this.Nbx - 1, 3] = item.MtPrevoyancePp.ToString();
                            break;
                        }
                    }

                }
                #endregion
                #region Cadre CET
                //CADRE---CET---Cadre
                if (item.MtCet != decimal.Zero)
                {
                    // The "K" CET row uses base MtAssAb. Comparing with == here gives the same
                    // decimal value equality as Equals in the older pass.
                    MontantCotisationsRetraiteCadre.MtCet += item.MtCet;

                    decimal taux11 = TauxV2.tc_cet_cadre_ABC_po + TauxV2.tc_cet_cadre_ABC_pp;
                    int j = 0;
                    while (true)
                    {
                        if (this.Tbx[j, 0] == "K" && Convert.ToDecimal(this.Tbx[j, 1]) == taux11)
                        {
                            this.Tbx[j, 2] = (Convert.ToDecimal(this.Tbx[j, 2]) + MtAssAb).ToString();
                            this.Tbx[j, 3] = (Convert.ToDecimal(this.Tbx[j, 3]) + item.MtCet).ToString();
                            break;
                        }
                        if (++j >= this.Nbx)
                        {
                            int nbx = this.Nbx;
                            this.Nbx = nbx + 1;
                            this.Tbx = (string[,])ResizeArray(this.Tbx, new int[]
                            {
                                        this.Nbx,
                                        4
                            });
                            this.Tbx[this.Nbx - 1, 0] = "K";
                            this.Tbx[this.Nbx - 1, 1] = taux11.ToString();
                            this.Tbx[this.Nbx - 1, 2] = this.MtAssAb.ToString();
                            this.Tbx[this.Nbx - 1, 3] = item.MtCet.ToString();
                            break;
                        }
                    }

                }
                #endregion
                // Only records with a reduction value add to the sum; a null is skipped. The sum
                // is kept apart from the grid and shown later as a negative line.
                if (item.Reduction_Retraire_Complementaire.HasValue)
                {
                    this.MontantReduction_PP += item.Reduction_Retraire_Complementaire.Value;
                }
            }
        }

        /// <summary>
        /// Returns a new array of the same element type with the given sizes and copies the first
        /// min(old, new) elements in linear row-major order. For a [rows,4] grid that only gains
        /// rows, every row stays in place: going from 2x4 to 3x4 copies 8 cells, leaves rows 0 and
        /// 1 intact, and leaves row 2 null. A change in column count would shift cells across rows.
        /// </summary>
        private static Array ResizeArray(Array arr, int[] newSizes)
        {
            // Each dimension of arr needs one size; for the 2-D grid, newSizes must hold exactly
            // two values or an ArgumentException is thrown.
            if (newSizes.Length != arr.Rank)
            {
                throw new ArgumentException("arr must have the same number of dimensions " + "as there are elements in newSizes", "newSizes");
            }
            Array result = Array.CreateInstance(arr.GetType().GetElementType(), newSizes);
            // num is the smaller of the two total lengths. While the grid only grows it equals the
            // old length, so nothing past the old data is read.
            int num = (int)((arr.Length <= result.Length) ? arr.Length : result.Length);
            // ConstrainedCopy copies everything or nothing if it fails, and requires compatible
            // element types, which CreateInstance with the same element type provides.
            Array.ConstrainedCopy(arr, 0, result, 0, num);
            return result;
        }

        /// <summary>
        /// Turns grid rows coded "I", "Z", "M", "L", "K" and "Q" into labelled lines in grid order.
        /// When any such row was seen, it then appends a Total line summing their amounts. Rows
        /// with other codes are neither listed nor counted.
        /// </summary>
        public List<C_BordereauCotisationCapimec> GetBordereauCotisationCapimec()
        {
            List<C_BordereauCotisationCapimec> regbank = new List<C_BordereauCotisationCapimec>();
            // The constructor always sets Tbx, so this guard matters only if a caller has assigned
            // null to it since.
            if (this.Tbx == null)
            {
                return regbank;
            }
            // GetUpperBound(0) is the row count minus one, so the loop bound is inclusive. With no
            // data, the single null row parses as zero (Convert.ToDecimal of a null string gives
            // 0) and its null code falls to default.
            int num = this.Tbx.GetUpperBound(0);
            bool flag = false;
            decimal total = new decimal();
            for (int i = 0; i <= num; i++)
            {
                decimal mtCot = Convert.ToDecimal(this.Tbx[i, 3]);
                decimal base_ = Convert.ToDecimal(this.Tbx[i, 2]);
                decimal taux = Convert.ToDecimal(this.Tbx[i, 1]);
                var ToTest = this.Tbx[i, 0];
                string libelle;
                switch (ToTest)
                {
                    // "I" is labelled "RETRAITE Tr B" for periods from 2011 and "RETRAITE + APEC"
                    // before, matching the pre-2011 rule where APEC shares that row.
                    case "I":

                        if (this.DebutPeriode >= new DateTime(2011, 1, 1))
                        {
                            libelle = "RETRAITE Tr B";
                        }
                        else
                        {
                            libelle = "RETRAITE + APEC";
                        }
                        break;
                    case "Z":
                        if (this.DebutPeriode >= new DateTime(2011, 1, 1))
                        {
                            libelle = "APEC";
                        }
                        else
                        {
                            // A null label suppresses the line at the check below, but the row's
                            // amount still goes into the total and still sets flag.
                            libelle = null;
                        }
                        break;
                    case "M":
                        libelle = "FORFAIT APEC";
                        break;
                    case "L":
                        libelle = "FORFAIT GMP";
                        break;
                    case "K":
                        libelle = "CADRES CET";
                        break;
                    case "Q":
                        libelle = "CADRES AGFF TB";
                        break;
                    // continue skips both the line and the total for codes this bordereau does not
                    // cover, such as the non-cadre, apprentice and prévoyance rows.
                    default:
                        continue;
                }
                if (libelle != null)
                {
                    regbank.Add(new C_BordereauCotisationCapimec
                    {
                        Libelle = libelle,
                        MontantAssiete = base_,
                        MontantCotisation = mtCot,
                        MontantTaux = taux
                    });
                }
                total += mtCot;
                flag = true;
            }
            // The Total line carries only MontantCotisation; its base and rate keep their default
            // values.
            if (flag)
            {
                regbank.Add(new C_BordereauCotisationCapimec
                {
                    Libelle = "Total",
                    MontantCotisation = total
                });
            }
            return regbank;
        }

        /// <summary>
        /// Builds the pre-2019 CRR bordereau in three groups. Each group is a separate scan in grid
        /// order with its own Total: cadre rows "N" and "R", then non-cadre rows "H", "S", "C" and
        /// "E", then apprentice rows "D", "F", "A" and "B". A group with no matching row gets no
        /// Total. Example: rows N 30 and H 20 give N, Total 30, H, Total 20.
        /// </summary>
        public List<C_BordereauCotisationCrr> GetBordereauCotisationCrr()
        {
            List<C_BordereauCotisationCrr> regbank = new List<C_BordereauCotisationCrr>();
            if (this.Tbx == null)
            {
                return regbank;
            }
            int num2 = this.Tbx.GetUpperBound(0);
            decimal total = 0m;
            bool flag = false;
            for (int i = 0; i <= num2; i++)
            {
                decimal mtCot = Convert.ToDecimal(this.Tbx[i, 3]);
                decimal base_ = Convert.ToDecimal(this.Tbx[i, 2]);
                decimal taux = Convert.ToDecimal(this.Tbx[i, 1]);
                string text = this.Tbx[i, 0];
                string libel;
                switch (text)
                {
                    // The first group holds only the two cadre tranche A rows, which the 2019 pass
                    // does not create.
                    case "N":
                        libel = "CADRE TRANCHE A (T1)";
                        break;
                    case "R":
                        libel = "CADRE AGFF TRANCHE A (T1)";
                        break;
                    default:
                        continue;
                }
                regbank.Add(new C_BordereauCotisationCrr
                {
                    Libelle = libel,
                    MontantAssiete = base_,
                    MontantCotisation = mtCot,
                    MontantTaux = taux
                });
                total += mtCot;
                flag = true;
            }
            if (flag)
            {
                regbank.Add(new C_BordereauCotisationCrr
                {
                    Libelle = "Total",
                    MontantCotisation = total
                });
            }
            // total and flag are reset so each group's Total covers only its own rows.
            total = (0m);
            flag = false;
            for (int i = 0; i <= num2; i++)
            {
                decimal mtCot = Convert.ToDecimal(this.Tbx[i, 3]);
                decimal base_ = Convert.ToDecimal(this.Tbx[i, 2]);
                decimal taux = Convert.ToDecimal(this.Tbx[i, 1]);
                string text = this.Tbx[i, 0];
                string text3;
                switch (text)
                {
                    // Non-cadre labels switch to the AGIRC ARRCO and CEG names for periods from
                    // 2019, even in this older layout.
                    case "H":
                        if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                        {
                            text3 = "AGIRC ARRCO (T1)";
                        }
                        else
                        {
                            text3 = "NON CADRE TRANCHE A (T1)";
                        }
                        break;
                    case "S":
                        if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                        {
                            text3 = "AGIRC ARRCO (T2)";
                        }
                        else
                        {
                            text3 = "NON CADRE TRANCHE B (T2)";
                        }
                        break;
                    case "C":
                        if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                        {
                            text3 = "CEG (T1)";
                        }
                        else
                        {
                            text3 = "NON CADRE AGFF (T1)";
                        }
                        break;
                    case "E":
                        if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                        {
                            text3 = "CEG (T2)";
                        }
                        else
                        {
                            text3 = "NON CADRE AGFF (T2)";
                        }
                        break;
                    default:
                        continue;
                }
                regbank.Add(new C_BordereauCotisationCrr
                {
                    Libelle = text3,
                    MontantAssiete = base_,
                    MontantCotisation = mtCot,
                    MontantTaux = taux
                });
                total += mtCot;
                flag = true;
            }
            if (flag)
            {
                regbank.Add(new C_BordereauCotisationCrr
                {
                    Libelle = "Total",
                    MontantCotisation = total
                });
            }
            total = (0m);
            flag = false;
            for (int i = 0; i <= num2; i++)
            {
                decimal mtCot = Convert.ToDecimal(this.Tbx[i, 3]);
                decimal base_ = Convert.ToDecimal(this.Tbx[i, 2]);
                decimal taux = Convert.ToDecimal(this.Tbx[i, 1]);
                string text = this.Tbx[i, 0];
                switch (text)
                {
                    // Apprentice rows are added inside their own case. Any other code leaves the
                    // switch without adding a line or touching the total.
                    case "D":
                            regbank.Add(new C_BordereauCotisationCrr
                            {
                                Libelle = "Apprentis TRANCHE A (T1)",
                                MontantAssiete = base_,
                                MontantCotisation = mtCot,
                                MontantTaux = taux
                            });
                            total += mtCot;
                            flag = true;
                        break;
                    case "F":
                        regbank.Add(new C_BordereauCotisationCrr
                        {
                            Libelle = "Apprentis (T2)",
                            MontantAssiete = base_,
                            MontantCotisation = mtCot,
                            MontantTaux = taux
                        });
                        total += mtCot;
                        flag = true;
                        break;
                    case "A":
                        regbank.Add(new C_BordereauCotisationCrr
                        {
                            Libelle = "Apprentis AGFF (T1)",
                            MontantAssiete = base_,
                            MontantCotisation = mtCot,
                            MontantTaux = taux
                        });
                        total += mtCot;
                        flag = true;
                        break;
                    case "B":
                        regbank.Add(new C_BordereauCotisationCrr
                        {
                            Libelle = "Apprentis AGFF (T2)",
                            MontantAssiete = base_,
                            MontantCotisation = mtCot,
                            MontantTaux = taux
                        });
                        total += mtCot;
                        flag = true;
                        break;
                }
            }
            // The apprentice Total is added only when at least one of "D", "F", "A" or "B" was
            // found.
            if (flag)
            {
                regbank.Add(new C_BordereauCotisationCrr
                {
                    Libelle = "Total",
                    MontantCotisation = total
                });
            }
            return regbank;
        }

        /// <summary>
        /// Single-list bordereau for the 2019 layout. One scan in grid order emits a line for each
        /// covered row, followed by the reduction line and a single Total. Covered codes are "K"
        /// (from 2019 only), "Z", "H", "S", "C", "E", "D", "F", "A" and "B"; "J", "M" and the
        /// others are skipped without being counted.
        /// </summary>
        public List<C_BordereauCotisationCrr> GetBordereauCotisationCrr_P2019V01()
        {
            List<C_BordereauCotisationCrr> regbank = new List<C_BordereauCotisationCrr>();
            if (this.Tbx == null)
            {
                return regbank;
            }
            int upperBound = this.Tbx.GetUpperBound(0);
            decimal total = 0m;
            bool flag = false;
            for (int i = 0; i <= upperBound; i++)
            {
                decimal mtCot = Convert.ToDecimal(this.Tbx[i, 3]);
                decimal base_ = Convert.ToDecimal(this.Tbx[i, 2]);
                decimal taux = Convert.ToDecimal(this.Tbx[i, 1]);
                string newValue;
                switch (this.Tbx[i, 0])
                {
                    // CET rows are dropped entirely, from both lines and total, for periods before
                    // 2019.
                    case "K":
                        if (this.DebutPeriode < new DateTime(2019, 1, 1))
                        {
                            continue;
                        }
                        newValue = "CADRES CET";
                        break;
                    // From 2019 a "Z" row is listed as "APEC".
                    case "Z":
                        if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                        {
                            newValue = "APEC";
                            break;
                        }
                        // Before 2019 a "Z" row gets no line, but its amount still enters the
                        // total and still sets flag.
                        total += mtCot;
                        flag = true;
                        continue;
                    
                    case "H":
                        if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                        {
                            newValue = "AGIRC ARRCO (T1)";
                            break;
                        }
                        newValue = "NON CADRE TRANCHE A (T1)";
                        break;
                    case "S":
                        if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                        {
                            newValue = "AGIRC ARRCO (T2)";
                            break;
                        }
                        newValue = "NON CADRE TRANCHE B (T2)";
                        break;
                    case "C":
                        {
                            if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                            {
                                newValue = "CEG (T1)";
                                break;
                            }
                            newValue = "NON CADRE AGFF (T1)";
                            break;
                        }
                    case "E":
                        if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                        {
                            newValue = "CEG (T2)";
                        }
                        else
                        {
                            newValue = "NON CADRE AGFF (T2)";
                        }
                        break;
                    case "D":
                            newValue = "Apprentis TRANCHE A (T1)";
                        break;
                    case "F":
                        newValue = "Apprentis (T2)";
                        break;
                    case "A":
                        newValue = "Apprentis AGFF (T1)";
                        break;
                    case "B":
                        newValue = "Apprentis AGFF (T2)";
                        break;
                    
                    default:
                        continue;
                }
                regbank.Add(new C_BordereauCotisationCrr
                {
                    Libelle = newValue,
                    MontantAssiete = base_,
                    MontantCotisation = mtCot,
                    MontantTaux = taux
                });
                total += mtCot;
                flag = true;
            }
            // The reduction is printed as a negative amount and subtracted from the total.
            // Example: lines totalling 500.00 with a reduction of 40.00 give a line of -40.00 and
            // Total 460.00. When no grid row was listed, the reduction line is still added but no
            // Total follows, because only grid rows set flag.
            if (this.MontantReduction_PP != 0m)
            {
                regbank.Add(new C_BordereauCotisationCrr
                {
                    Libelle = "Réduction cotisation patronale",
                    MontantCotisation = -this.MontantReduction_PP
                });
                total -= this.MontantReduction_PP;
            }
            if (flag)
            {
                regbank.Add(new C_BordereauCotisationCrr
                {
                    Libelle = "Total",
                    MontantCotisation = total
                });
            }
            return regbank;
        }

        /// <summary>
        /// Lists each "J" row as "CADRE DECES" in grid order and adds a Total when at least one was
        /// found. The loop runs body-first: it reads row 0, then continues while the index just
        /// handled is below the upper bound. After construction Tbx has at least one row, so that
        /// first read is in range.
        /// </summary>
        internal List<C_BordereauCotisationPrevoi> GetBordereatCotisationPrevoi()
        {
            List<C_BordereauCotisationPrevoi> regbank = new List<C_BordereauCotisationPrevoi>();
            if (this.Tbx == null)
            {
                return regbank;
            }
            int i = 0;
            int num = this.Tbx.GetUpperBound(0);
            bool flag = false;
            decimal total = new decimal();
            while (true)
            {
                decimal mtCot = Convert.ToDecimal(this.Tbx[i, 3]);
                decimal base_ = Convert.ToDecimal(this.Tbx[i, 2]);
                decimal taux = Convert.ToDecimal(this.Tbx[i, 1]);
                var ToTest = this.Tbx[i, 0];
                switch (ToTest)
                {
                    case "J":
                        {

                            string libelle = "CADRE DECES";

                            regbank.Add(new C_BordereauCotisationPrevoi
                            {
                                Libelle = libelle,
                                MontantAssiete = base_,
                                MontantCotisation = mtCot,
                                MontantTaux = taux
                            });
                            total += mtCot;
                            flag = true;

                            break;
                        }
                    default:
                        break;
                }

                int num2;
                // num2 holds the index just handled. With an upper bound of 2 the loop handles
                // rows 0, 1 and 2 and stops once num2 is 2.
                i = (num2 = i) + 1;
                if (num2 < num)
                {
                    continue;
                }
                break;
            }
            if (flag)
            {
                regbank.Add(new C_BordereauCotisationPrevoi
                {
                    Libelle = "Total",
                    MontantCotisation = total
                });
            }
            return regbank;
        }


        /// <summary>
        /// Amount accumulator for one population over the period. C_Crr adds into its Mt* fields
        /// during the passes. The three totals and GetListComposantversement read those fields
        /// back.
        /// </summary>
        public class C_MontantCotisation
        {
            public DateTime DebutPeriode { get; set; }
            public DateTime FinPeriode { get; set; }

            public decimal MtAgffTrancheA { get; set; }
            public decimal TauxAgffTrancheA { get; set; }
            public decimal AssietteAgffTrancheA { get; set; }

            public decimal MtAgffTrancheB { get; set; }
            public decimal TauxAgffTrancheB { get; set; }
            public decimal AssietteAgffTrancheB { get; set; }

            public decimal MtArccoTrancheA { get; set; }
            public decimal TauxArccoTrancheA { get; set; }
            public decimal AssietteArccoTrancheA { get; set; }

            public decimal MtArccoTranche2 { get; set; }
            public decimal TauxArccoTranche2 { get; set; }
            public decimal AssietteArccoTranche2 { get; set; }

            public decimal MtArccoCadre { get; set; }
            public decimal TauxArccoCadre { get; set; }
            public decimal AssietteArccoCadre { get; set; }

            public decimal MtAgirc { get; set; }
            public decimal TauxAgirc { get; set; }
            public decimal AssietteAgirc { get; set; }

            public decimal MtApecProportionelleAvecRetraite { get; set; }
            public decimal TauxApecProportionelleAvecRetraite { get; set; }
            public decimal AssietteApecProportionelleAvecRetraite { get; set; }

            public decimal MtCet { get; set; }
            public decimal AssietteCet { get; set; }
            public decimal TauxCet { get; set; }

            public decimal MtGmp { get; set; }
            public decimal TauxGmp { get; set; }
            public decimal AssietteGmp { get; set; }

            public decimal MtForfaitApec { get; set; }
            public decimal TauxForfaitApec { get; set; }
            public decimal AssietteForfaitApec { get; set; }

            public decimal MtPreventionDeces { get; set; }
            public decimal TauxPreventionDeces { get; set; }
            public decimal AssiettePreventionDeces { get; set; }

            /// <summary>
            /// Stores the period bounds and zeroes the amounts. DebutPeriode later supplies the
            /// period code in GetListComposantversement.
            /// </summary>
            public C_MontantCotisation(DateTime debutPeriode, DateTime finPeriode)
            {
                this.DebutPeriode = debutPeriode;
                this.FinPeriode = finPeriode;
                this.MtAgffTrancheA = decimal.Zero;
                this.TauxAgffTrancheA = decimal.Zero;
                this.AssietteAgffTrancheA = decimal.Zero;

                this.MtAgffTrancheB= decimal.Zero;

                this.MtArccoTrancheA = decimal.Zero;

                this.MtArccoTranche2 = decimal.Zero;

                this.MtArccoCadre = decimal.Zero;

                this.MtAgirc = decimal.Zero;

                this.MtApecProportionelleAvecRetraite = decimal.Zero;

                this.MtCet = decimal.Zero;

                this.MtGmp = decimal.Zero;

                this.MtForfaitApec = decimal.Zero;

                this.MtPreventionDeces = decimal.Zero;
                
            }

            /// <summary>
            /// Total used for the non-cadre and apprentice objects: AGFF A plus AGFF B plus ARRCO A
            /// plus ARRCO tranche 2. Example: 12 + 3 + 40 + 5 gives 60.
            /// </summary>
            public decimal GetTotalNonCADRE()
            {
                return decimal.Zero + MtAgffTrancheA + MtAgffTrancheB + MtArccoTrancheA + MtArccoTranche2;
            }
            /// <summary>
            /// ARRCO-side total for the cadre object: AGFF A, ARRCO A and ARRCO cadre. The passes
            /// never add to the cadre object's MtArccoTrancheA, so that term is zero there.
            /// </summary>
            public decimal GetTotalCadreARRCO()
            {
                return decimal.Zero + MtAgffTrancheA + MtArccoTrancheA + MtArccoCadre;
            }
            /// <summary>
            /// AGIRC-side total for the cadre object: AGFF B, ARRCO tranche 2, AGIRC, APEC
            /// proportional, CET, GMP and forfait APEC. Prévoyance is not included.
            /// </summary>
            public decimal GetTotalCadreAGIRC()
            {
                return decimal.Zero + MtAgffTrancheB + MtArccoTranche2 + MtAgirc + MtApecProportionelleAvecRetraite + MtCet + MtGmp + MtForfaitApec;
            }
            /// <summary>
            /// Emits one component per non-zero amount, in field order, with empty CodeAffectation,
            /// delegate code and TypePopulation. GetListComposantVersementTotal later fills the
            /// first two. Only exact zero is skipped, so negative amounts are emitted too.
            /// </summary>
            public List<C_ComposantVersement> GetListComposantversement()
            {
                List<C_ComposantVersement> ret = new List<C_ComposantVersement>();
                // The period code is the year of DebutPeriode, then "M", then the month padded to
                // two digits; a start in month 7 gives "<year>M07".
                string periode = string.Format("{0}M{1}", this.DebutPeriode.Year, this.DebutPeriode.Month.ToString("00"));

                if (MtAgffTrancheA != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtAgffTrancheA,
                        TypeVersement = "AGFF TRANCHE A",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }

                if (MtAgffTrancheB != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtAgffTrancheB,
                        TypeVersement = "AGFF TRANCHE B",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }
                if (MtArccoTrancheA != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtArccoTrancheA,
                        TypeVersement = "ARRCO TRANCHE A",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }

                if (MtArccoTranche2 != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtArccoTranche2,
                        TypeVersement = "ARRCO TRANCHE 2",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }
                if (MtArccoCadre != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtArccoCadre,
                        TypeVersement = "ARRCO CADRE",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }
                if (MtAgirc != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtAgirc,
                        TypeVersement = "AGIRC",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }
                if (MtApecProportionelleAvecRetraite != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtApecProportionelleAvecRetraite,
                        TypeVersement = "APEC PROPORTIONELLE CUMULER AVEC RETRAITE",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }
                if (MtCet != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtCet,
                        TypeVersement = "CET",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }
                if (MtGmp != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtGmp,
                        TypeVersement = "GMP",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }
                if (MtForfaitApec != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtForfaitApec,
                        TypeVersement = "FORFAIT APEC",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }
                // The prévoyance amount becomes a component here even though neither cadre total
                // includes it.
                if (MtPreventionDeces != 0m)
                {
                    C_ComposantVersement newCv = new C_ComposantVersement
                    {
                        MontantVersé = MtPreventionDeces,
                        TypeVersement = "PREVENTION DECES",
                        CodeAffectation = "",
                        CodeDelagataireGestion = "",
                        PeriodeAffectation = periode,
                        TypePopulation = ""
                    };
                    ret.Add(newCv);
                }
                return ret;
            }
        }
    }
}
