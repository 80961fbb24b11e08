/*
 * Builds a payroll contribution recap for one employee at a time.
 * CalculMontantCotisationParSalarie adds that employee's rows from ListCotisationSalarieV1,
 * ListCotisationRetraiteV1 and ListPrimes into class-level totals.
 * LoadBordereauRecapPaieParSalarie turns those totals into display rows appended to
 * BordereauRecapPaieSalaries. The two methods share data only through these fields, so the recap
 * shows whatever the totals hold when it runs. Both methods only ever add to the totals, so
 * MiseAZero has to clear them between employees or amounts carry over. MiseAZeroV2 clears a
 * separate set of Ctp tables and amounts.
 */
using BraleZo.DSN.DAL;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace BraleZo.DSN.Classe
{
    public partial class C_ControlIndividuV1
    {

        #region Fonction

        /// <summary>
        /// Appends one employee's block of recap rows: a name header, one row per contribution,
        /// blank rows, and summary totals. It reads the totals filled by
        /// CalculMontantCotisationParSalarie and adds to TotalCotisationPatronale and
        /// TotalCotisationSalariale, which it never clears itself. Amounts are written as strings
        /// with InvariantCulture, so the decimal separator does not depend on the machine's
        /// culture.
        /// </summary>
        private void LoadBordereauRecapPaieParSalarie(Salarie salarie)
        {
            // The header row sets only the Salarie column, as "NomFamille Prenoms"; every other
            // column stays at its default.
            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Salarie = $"{salarie.NomFamille} {salarie.Prenoms}" });
            // The CSG and RDS rows appear only when the CSG base is non-zero. Their amounts are
            // still added to the employee total further down whether or not the rows are shown.
            if (TotalBaseCsg != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "C.S.G.", Base = TotalBaseCsg.ToString(CultureInfo.InvariantCulture), MontantSalariale = TotalCsg.ToString(CultureInfo.InvariantCulture) });
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "R.D.S.", Base = TotalBaseCsg.ToString(CultureInfo.InvariantCulture), MontantSalariale = TotalRds.ToString(CultureInfo.InvariantCulture) });
            }

            // Social security and the first ARRCO line are always listed, even when their amounts
            // are zero.
            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "SECURITE SOCIALE", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = MontantTotalSs.ToString(CultureInfo.InvariantCulture), Info = "PP + PO" });

            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "ARCCO TRANCHE A", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalPartPatronaleRc.ToString(CultureInfo.InvariantCulture), Info = "PP + PO" });
            TotalCotisationPatronale += MontantTotalSs + TotalPartPatronaleRc;
            // The salaried total takes CSG and RDS here without any condition, matching the
            // conditional rows above.
            TotalCotisationSalariale += TotalCsg + TotalRds;
            if (TotalPartPatronaleRc2 != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "ARRCO NON CADRES TRANCHE 2", Base = TotalNonCadreB.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalPartPatronaleRc2.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalPartPatronaleRc2;
            }


            // The AGFF A base is the sum of the cadre and non-cadre A amounts. The split between
            // the two groups comes from the MtPrev test in CalculMontantCotisationParSalarie.
            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "AGFF / A", Base = (TotalNonCadreA + TotalCadreA).ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalPartPatronaleAgffA.ToString(CultureInfo.InvariantCulture), Info = "PP + PO" });
            TotalCotisationPatronale += TotalPartPatronaleAgffA;
            if (TotalPartPatronaleAgffB != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "AGFF / B", Base = (TotalNonCadreB + TotalCadreB).ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalPartPatronaleAgffB.ToString(CultureInfo.InvariantCulture), Info = "PP + PO" });
                TotalCotisationPatronale += TotalPartPatronaleAgffB;
            }

            // This amount comes only from ListCotisationRetraiteV1, summed per employee, and it
            // has no base column.
            if (TotalPartPatronaleRetraiteComplementaire != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "SUR RETRAITES CADRES", MontantPatronale = TotalPartPatronaleRetraiteComplementaire.ToString(CultureInfo.InvariantCulture), Info = "PP + PO" });
                TotalCotisationPatronale += TotalPartPatronaleRetraiteComplementaire;
            }

            if (TotalPartPatronalPrevoyance != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "PREVOYANCE CADRE", Base = TotalCadreA.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalPartPatronalPrevoyance.ToString(CultureInfo.InvariantCulture), Info = "PP + PO" });
                TotalCotisationPatronale += TotalPartPatronalPrevoyance;
            }

            // The row appears if either the employer part or the employee part is non-zero. The
            // employee part goes to the salaried total and the rest to the employer total.
            if (TotalPartPatronalApec != 0 || TotalPartOuvriereApec != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "A P E C", Base = TotalCadreB.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalPartPatronalApec.ToString(CultureInfo.InvariantCulture), MontantSalariale = TotalPartOuvriereApec.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationSalariale += TotalPartOuvriereApec;
                TotalCotisationPatronale += TotalPartPatronalApec;
            }

            if (TotalPartPatronaleRetraiteCadre != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "RETRAITE AGIRC", Base = TotalCadreB.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalPartPatronaleRetraiteCadre.ToString(CultureInfo.InvariantCulture), Info = "PP + PO" });
                TotalCotisationPatronale += TotalPartPatronaleRetraiteCadre;
            }

            if (TotalPartPatronalCet != 0 || TotalPartouvriereCet != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "CET", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalPartPatronalCet.ToString(CultureInfo.InvariantCulture), Info = "PP + PO" });
                TotalCotisationPatronale += TotalPartPatronalCet;
            }

            // As with APEC, either part being non-zero shows the row, and each part is added to
            // its own side's total.
            if (TotalPartPatronalForfaitApec != 0 || TotalPartOuvriereForfaitApec != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "FORFAIT APEC", MontantPatronale = TotalPartPatronalForfaitApec.ToString(CultureInfo.InvariantCulture), MontantSalariale = TotalPartOuvriereForfaitApec.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalPartPatronalForfaitApec;
                TotalCotisationSalariale += TotalPartOuvriereForfaitApec;
            }
            if (TotalPartPatronalForfaitGmp != 0 || TotalPartOuvriereForfaitGmp != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "FORFAIT GMP", MontantPatronale = TotalPartPatronalForfaitGmp.ToString(CultureInfo.InvariantCulture), MontantSalariale = TotalPartOuvriereForfaitGmp.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalPartPatronalForfaitGmp;
                TotalCotisationSalariale += TotalPartOuvriereForfaitGmp;
            }

            // ASSEDIC is always listed. A zero employee part is shown as an empty string rather
            // than "0".
            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "ASSEDIC", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalPartPatronaleAssedic.ToString(CultureInfo.InvariantCulture), MontantSalariale = TotalPartOuvriereAssedic == 0 ? "" : TotalPartOuvriereAssedic.ToString(CultureInfo.InvariantCulture) });
            TotalCotisationPatronale += TotalPartPatronaleAssedic;
            TotalCotisationSalariale += TotalPartOuvriereAssedic;

            if (TotalAideLogement01 != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "F.N. AIDE LOGEMENT 0,1%", Base = (TotalCadreA + TotalNonCadreA).ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalAideLogement01.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalAideLogement01;
            }
            if (TotalAideLogement02 != 0)
            {
                // The label embeds TotalTauxLogement through string interpolation, which formats
                // with the current culture, unlike the InvariantCulture amounts. That value is the
                // sum of ToFnal over the employee's rows, so with a single row it is that row's
                // rate.
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = $"F.N. AIDE LOGEMENT {TotalTauxLogement}%", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalAideLogement02.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalAideLogement02;
            }


            if (TotalAccidentTravail != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "ACCIDENTS DU TRAVAIL", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalAccidentTravail.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalAccidentTravail;
            }
            if (TotalAllocationFamiliale != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "ALLOCATIONS FAMILIALES", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalAllocationFamiliale.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalAllocationFamiliale;
            }
            if (TotalFondNationalGarantieSalaire != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "FOND NAT. GARANTIE SALAIRE", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalFondNationalGarantieSalaire.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalFondNationalGarantieSalaire;
            }
            if (TotalTransport != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "TRANSPORT", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalTransport.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalTransport;
            }
            if (TotalTaxeSalariale != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "TAXE SUR SALAIRE", MontantPatronale = TotalTaxeSalariale.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalTaxeSalariale;
            }
            if (TotalTaxeApprentissage != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "TAXE D'APPRENTISSAGE", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalTaxeApprentissage.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalTaxeApprentissage;
            }
            if (TotalParticipationFormation != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "PARTICIPATION FORMATION", Base = TotalBrut.ToString(CultureInfo.InvariantCulture), MontantPatronale = TotalParticipationFormation.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += TotalParticipationFormation;
            }
            // The hardship rows are shown or hidden by their base, not their amount. A non-zero
            // base with a zero amount still produces a row.
            if (BasePenibiliteUniversel != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "PENIBILITE UNIVERSELLE", Base = BasePenibiliteUniversel.ToString(CultureInfo.InvariantCulture), MontantPatronale = MontantPenibiliteUniversel.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += MontantPenibiliteUniversel;
            }
            if (BasePenibilite1Facteur != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "PENIBILITE 1 FACTEUR", Base = BasePenibilite1Facteur.ToString(CultureInfo.InvariantCulture), MontantPatronale = MontantPenibilite1Facteur.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += MontantPenibilite1Facteur;
            }
            if (BasePenibilite2Facteurs != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "PENIBILITE PLUSIEURS FACTEURS", Base = BasePenibilite2Facteurs.ToString(CultureInfo.InvariantCulture), MontantPatronale = MontantPenibilite2Facteurs.ToString(CultureInfo.InvariantCulture) });
                TotalCotisationPatronale += MontantPenibilite2Facteurs;
            }
            // The row shows the reduction as accumulated. The field is then forced negative so it
            // lowers the employer total. For example, a reduction of 120 appears as 120 on the
            // row, the field becomes -120, and TotalCotisationPatronale drops by 120. Because the
            // field itself changes, any later read of TotalReducFillon sees the negative value.
            if (TotalReducFillon != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "REDUCTION LOI FILLON", MontantPatronale = TotalReducFillon.ToString(CultureInfo.InvariantCulture) });
                if (TotalReducFillon > 0)
                    TotalReducFillon = -TotalReducFillon;
                TotalCotisationPatronale += TotalReducFillon;
            }
            // Same sign handling as the Fillon reduction. The row keeps the accumulated sign,
            // while the field and the employer total receive the negative value.
            if (TotalRedLodeom != 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = "REDUCTION LODEOM", MontantPatronale = TotalRedLodeom.ToString(CultureInfo.InvariantCulture) });
                if (TotalRedLodeom > 0)
                    TotalRedLodeom = -TotalRedLodeom;
                TotalCotisationPatronale += TotalRedLodeom;
            }


            // An empty row separates the contribution lines from the summary lines.
            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie());
            // Total is employer plus employee contributions; for example, 900 employer and 300
            // employee give 1200. A zero employee side is left blank, but it still counts as 0 in
            // Total.
            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Salarie = "TOTAL COTISATIONS", MontantPatronale = TotalCotisationPatronale.ToString(CultureInfo.InvariantCulture), MontantSalariale = TotalCotisationSalariale == 0 ? "" : TotalCotisationSalariale.ToString(CultureInfo.InvariantCulture), Total = (TotalCotisationPatronale + TotalCotisationSalariale).ToString(CultureInfo.InvariantCulture) });
            // TotalPaye is the sum of each contribution row's Net for this employee.
            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Salarie = "TOTAL REMUNERATIONS DUES", Total = TotalPaye.ToString(CultureInfo.InvariantCulture) });
            // Only a positive total of premiums with rubric 700 or above produces this row.
            if (MontantIndemnite > 0)
            {
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Salarie = "INDEMNITES NON IMPOSABLES", Total = MontantIndemnite.ToString(CultureInfo.InvariantCulture) });
            }
            // The net to pay adds the non-taxable indemnities to TotalPaye; for example, 2000 plus
            // 150 gives 2150.
            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Salarie = "TOTAL NET A PAYER", Total = (TotalPaye + MontantIndemnite).ToString(CultureInfo.InvariantCulture) });
            // The global cost is the net to pay plus both contribution sides; for example, 2150 +
            // 300 + 900 = 3350.
            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Salarie = "CHARGE SALARIALE GLOBALE", Total = (TotalPaye + MontantIndemnite + TotalCotisationSalariale + TotalCotisationPatronale).ToString(CultureInfo.InvariantCulture) });
            // A trailing empty row closes the employee's block in the list.
            BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie());
        }

        /// <summary>
        /// Adds up every contribution, retirement and premium row belonging to one employee into
        /// the class-level totals, then derives TotalCharge. It matches rows on Nuag or
        /// NumeroSalarie against salarie.NumeroSalarie. It only adds, so the totals hold this
        /// employee's amounts alone only if they were zeroed beforehand.
        /// </summary>
        private void CalculMontantCotisationParSalarie(Salarie salarie)
        {

            // ToList materializes the filtered rows before the loop starts. An employee with no
            // matching rows leaves every total unchanged.
            foreach (var item in (from e in ListCotisationSalarieV1
                                  where e.Nuag == salarie.NumeroSalarie
                                  select e).ToList())
            {
                TotalPaye += item.Net;
                TotalCsg += item.MtCsg;
                TotalBaseCsg += item.BasCsg;
                TotalRds += item.MtRds;
                // Gross pay is the sum of the A and B amounts of each row.
                TotalBrut += item.A + item.B;
                MtCsgNonDed += item.CsgNonDed;
                TotalHeureNormale += item.Hn;
                TotalSupplementHeureNormale += item.Shn;
                TotalHeureMajore10Pc += item.Hs0;
                TotalHeureMajore25Pc += item.Hs1;
                TotalHeureMajore50Pc += item.Hs2;
                TotalHeureMajore100Pc += item.Hs3;
                TotalSupplementHeureMajore10Pc += item.Shs0;
                TotalSupplementHeureMajore25Pc += item.Shs1;
                TotalSupplementHeureMajore50Pc += item.Shs2;
                TotalSupplementHeureMajore100Pc += item.Shs3;
                // Hours worked sum only the Shn and Shs fields, not Hn or the Hs fields.
                TotalHeureTravaille += item.Shn + item.Shs0 + item.Shs1 + item.Shs2 + item.Shs3;
                // Social security combines MtSsa and MtSst.
                MontantTotalSs += item.MtSsa + item.MtSst;
                // A row with a non-zero MtPrev counts as cadre: its A and B amounts go to the
                // cadre totals. Any other row sends them to the non-cadre totals. For example,
                // rows with A = 3000 / MtPrev = 40 and A = 2000 / MtPrev = 0 give TotalCadreA 3000
                // and TotalNonCadreA 2000.
                if (item.MtPrev != 0)
                {
                    TotalCadreA += item.A;
                    TotalCadreB += item.B;
                    TotalPartPatronalPrevoyance += item.MtPrev;
                }
                else
                {
                    TotalNonCadreA += item.A;
                    TotalNonCadreB += item.B;
                }
                TotalReducFillon += item.Reduc;

                MtHeureSupTotal += item.MtHSupExo;
                MtRedHeureSupParPatronalTotal += item.RedHSupPp;
                MtRedHeureSupParOuvriereTotal += item.RedHSupPo;
                TotalTaxeSalariale += item.TSal;
                TotalTaxeApprentissage += item.TaPp;
                TotalParticipationFormation += item.PForm;
                TotalAccidentTravail += item.MtAt;
                TotalAllocationFamiliale += item.MtAf;
                TotalFondNationalGarantieSalaire += item.MtFng;
                TotalTransport += item.MtTrans;
                TotalPartPatronalCet += item.MtCet;
                TotalPartPatronalForfaitApec += item.MtFapec;
                TotalPartPatronalForfaitGmp += item.MtFgmp;
                // MtApec holds the whole APEC amount and ApPo the employee part, so the employer
                // part is the difference. For example, MtApec 10 and ApPo 4 give 6 employer and 4
                // employee.
                TotalPartPatronalApec += item.MtApec - item.ApPo;
                TotalPartOuvriereApec += item.ApPo;
                TotalCospar += item.BonusCospa;
                BaseForfaitSocial += item.BasForfSoc + item.BasFSocBis;
                TotalRedLodeom += item.ReducLode;
                TotalForfaitSocial += item.ForfaiSoc + item.ForFSocBis;

                TotalPartPatronalMutuel += item.BPrMut;
                TotalPartPatronaleRc += item.MtCrr;
                TotalPartPatronaleRc2 += item.MtCrr2;
                TotalPartPatronaleAgffA += item.MtAgffA;
                TotalPartPatronaleAgffB += item.MtAgffB;
                TotalPartPatronaleRetraiteCadre += item.MtCad;

                // Same split as APEC: the employer ASSEDIC part is MtAcA minus the employee part
                // AsPo.
                TotalPartPatronaleAssedic += item.MtAcA - item.AsPo;
                TotalPartOuvriereAssedic += item.AsPo;
                TotalAideLogement01 += item.MtFnal;
                TotalAideLogement02 += item.MtFnal9;
                // ToFnal is summed across rows, not averaged. The result is the value shown in the
                // aide logement label.
                TotalTauxLogement += item.ToFnal;

                // The employee share adds the employee parts and CSG/RDS, then subtracts the
                // employee overtime reduction RedHSupPo.
                TotalPartOuvriere += item.SsPo + item.CrPo + item.AsPo + item.MtCsg + item.MtRds - item.RedHSupPo + item.CiPo + item.ApPo;

                BasePenibiliteUniversel += item.BasePenUni;
                MontantPenibiliteUniversel += item.MtPenUni;
                BasePenibilite1Facteur += item.BasePen1Fa;
                MontantPenibilite1Facteur += item.MtPen1Fa;
                BasePenibilite2Facteurs += item.BasePen2Fa;
                MontantPenibilite2Facteurs += item.MtPen2Fa;
            }

            // Supplementary retirement adds the TA, TB and TC tranche amounts and the flat amount
            // of each retirement row for this employee.
            foreach (var item in (from e in ListCotisationRetraiteV1
                                  where e.Nuag == salarie.NumeroSalarie
                                  select e).ToList())
            {
                TotalPartPatronaleRetraiteComplementaire += item.MtTa + item.MtTb + item.MtTc + item.MtForfait;
            }

            // Premium rows are sorted by rubric. Rubric 600 goes to MontantRetenu, 700 and above
            // to MontantIndemnite, and 541 to TotalBonCsg. A row with a null Montant adds nothing,
            // and any other rubric is ignored.
            foreach (var item in (from e in ListPrimes
                                  where e.NumeroSalarie == salarie.NumeroSalarie
                                  select e).ToList())
            {
                if (item.Rubrique == 600)
                {
                    if (item.Montant != null)
                        MontantRetenu += item.Montant.Value;
                }
                if (item.Rubrique >= 700)
                {
                    if (item.Montant != null)
                        MontantIndemnite += item.Montant.Value;
                }

                if (item.Rubrique == 541)
                {
                    if (item.Montant != null)
                        TotalBonCsg += item.Montant.Value;
                }
            }

            // The overall charge sums the contribution totals, subtracts the Fillon, Lodeom and
            // overtime reductions, and adds forfait social and supplementary retirement. For
            // example, a positive accumulated Fillon reduction of 50 lowers TotalCharge by 50.
            TotalCharge =
                 TotalCsg + TotalRds + MontantTotalSs +
                 TotalPartPatronaleRc + TotalPartPatronaleRc2 + TotalPartPatronaleAgffB + TotalPartPatronaleAgffA
                 + TotalPartPatronalPrevoyance + TotalPartPatronalApec + TotalPartOuvriereApec + TotalPartPatronaleRetraiteCadre
                 + TotalPartPatronalCet + TotalPartPatronalForfaitApec + TotalPartOuvriereForfaitApec
                 + TotalPartPatronalForfaitGmp + TotalPartOuvriereForfaitGmp + TotalPartPatronaleAssedic + TotalAideLogement01 + TotalAideLogement02
                 + TotalAccidentTravail + TotalAllocationFamiliale + TotalFondNationalGarantieSalaire
                 + TotalTransport + TotalTaxeSalariale + TotalTaxeApprentissage + TotalParticipationFormation
                 - TotalReducFillon - MtRedHeureSupParPatronalTotal - MtRedHeureSupParOuvriereTotal - TotalRedLodeom +
                 TotalForfaitSocial + TotalPartPatronaleRetraiteComplementaire;

        }

        #endregion Fonction

        #region Methodes Privee

        /// <summary>
        /// Sets every accumulator used by the two methods above back to 0 through one chained
        /// assignment. This includes the two running contribution totals, so the next employee's
        /// recap starts from zero.
        /// </summary>
        private void MiseAZero()
        {
            TotalCotisationSalariale = TotalCotisationPatronale = TotalBonCsg = MontantIndemnite = MontantRetenu =
                TotalPartOuvriere = TotalPartPatronaleRetraiteComplementaire = TotalPartOuvriereRetraiteComplementaire = TotalTauxLogement = TotalAideLogement02 =
                    TotalAideLogement01 = TotalPartOuvriereAssedic = TotalPartPatronaleAssedic = TotalPartPatronaleRetraiteCadre = TotalPartPatronaleAgffB =
                        TotalPartPatronaleAgffA = TotalPartPatronaleRc2 = TotalPartPatronaleRc = TotalPartPatronalMutuel =
                            TotalForfaitSocial = TotalRedLodeom = BaseForfaitSocial = TotalCospar = TotalPartOuvriereApec =
                                TotalPartPatronalApec = TotalPartPatronalForfaitGmp = TotalPartPatronalForfaitApec =
                                    TotalPartPatronalCet = TotalTransport = TotalFondNationalGarantieSalaire = TotalAllocationFamiliale =
                                        TotalAccidentTravail = TotalParticipationFormation = TotalTaxeApprentissage = TotalTaxeSalariale =
                                            MtRedHeureSupParOuvriereTotal = MtRedHeureSupParPatronalTotal = MtHeureSupTotal = TotalReducFillon =
                                                TotalNonCadreB = TotalNonCadreA = TotalPartPatronalPrevoyance = TotalCadreB = TotalCadreA = MontantTotalSs = TotalHeureTravaille =
                                                    TotalSupplementHeureMajore100Pc = TotalSupplementHeureMajore50Pc = TotalSupplementHeureMajore25Pc =
                                                        TotalSupplementHeureMajore10Pc = TotalHeureMajore100Pc = TotalHeureMajore50Pc = TotalHeureMajore25Pc =
                                                         TotalHeureMajore10Pc = TotalSupplementHeureNormale = TotalHeureNormale = MtCsgNonDed = TotalBrut =
                                                            TotalRds = TotalBaseCsg = TotalCsg = TotalPaye =
                                                                MontantPenibilite2Facteurs = BasePenibilite2Facteurs = MontantPenibilite1Facteur = BasePenibilite1Facteur = MontantPenibiliteUniversel = BasePenibiliteUniversel = 0;
        }

        /// <summary>
        /// Replaces each Ctp table with a new empty Hashtable, so earlier entries are dropped from
        /// these fields. It then zeroes a second group of amounts. The hardship bases and amounts
        /// are also cleared by MiseAZero.
        /// </summary>
        private void MiseAZeroV2()
        {
            Ctp027 = new Hashtable();
            Ctp100 = new Hashtable();
            Ctp260 = new Hashtable();
            Ctp161 = new Hashtable();
            Ctp293 = new Hashtable();
            Ctp295 = new Hashtable();
            Ctp296 = new Hashtable();
            Ctp327 = new Hashtable();
            Ctp332 = new Hashtable();
            Ctp343 = new Hashtable();
            Ctp430 = new Hashtable();
            Ctp437 = new Hashtable();
            Ctp450 = new Hashtable();
            Ctp451 = new Hashtable();
            Ctp452 = new Hashtable();
            Ctp701 = new Hashtable();
            Ctp772 = new Hashtable();
            Ctp900 = new Hashtable();
            Ctp937 = new Hashtable();
            Ctp423 = new Hashtable();
            RedLodeom = RedFillon = AssChom94 = AssChom79 = AssChom69 = AssChom64Norm = AssChom24 = MtChom24 = MtAgs = MtRedHsupPat = NbHSup = MtDedAf = MtCpltAf = MtSynd = MtForfsocbis = AssForfsocbis = MtForfsoc = AssForfsoc = ToTransp = MtTransp = MtFnalDeplaf = MtFnalPlaf = AssDeplaf = AssPlaf = 0;
            MontantPenibilite2Facteurs = BasePenibilite2Facteurs = MontantPenibilite1Facteur = BasePenibilite1Facteur = MontantPenibiliteUniversel = BasePenibiliteUniversel = 0;
        }

        #endregion Methodes Privee
    }
}
