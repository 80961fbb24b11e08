/*
 * Builds a payroll contribution summary from per-record contribution data. CalculMontantCotisation
 * walks ListCotisationSalarieV1, ListCotisationRetraiteV1 and ListPrimes, adds each record's
 * amounts into the class's running totals, then derives TotalCharge from them.
 * LoadBordereauRecapPaies reads those totals to fill BordereauRecapPayes with one labelled row per
 * contribution, followed by a blank row and the total and net rows. As it goes, it adds each
 * amount it shows into TotalCotisationPatronale or TotalCotisationSalariale. Neither method resets
 * the shared totals, so CalculMontantCotisation has to run first for the rows to carry amounts,
 * and a repeated call adds the same amounts again.
 */
using BraleZo.DSN.DAL;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace BraleZo.DSN.Classe
{
    public partial class C_ControlIndividuV1
    {
        /// <summary>
        /// Replaces BordereauRecapPayes with a new list in a fixed order: C.S.G., R.D.S., SECURITE
        /// SOCIALE and ARCCO TRANCHE A, then the optional rows, then the totals. Every amount is
        /// written with the invariant culture, so decimals use a point whatever the machine's
        /// culture, e.g. 1234.5 gives "1234.5" rather than "1234,5". The two cotisation totals are
        /// added to, not assigned, so anything they held before the call also ends up in the TOTAL
        /// COTISATIONS row.
        /// </summary>
        private void LoadBordereauRecapPaies()
        {            
            // The four opening rows are always present, even when their amounts are zero. C.S.G.
            // and R.D.S. share TotalBaseCsg as base and fill the worker column. The other two fill
            // the employer column and use TotalBrut, the sum of A plus B over all contribution
            // records.
            BordereauRecapPayes = new List<C_BordereauRecapPaye>
            {
                new C_BordereauRecapPaye
                {
                    Libelle = "C.S.G.",
                    Base = TotalBaseCsg.ToString(CultureInfo.InvariantCulture),
                    MontantSalariale = TotalCsg.ToString(CultureInfo.InvariantCulture)
                },
                new C_BordereauRecapPaye
                {
                    Libelle = "R.D.S.",
                    Base = TotalBaseCsg.ToString(CultureInfo.InvariantCulture),
                    MontantSalariale = TotalRds.ToString(CultureInfo.InvariantCulture),
                },
                new C_BordereauRecapPaye
                {
                    Libelle = "SECURITE SOCIALE",
                    Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                    MontantPatronale = MontantTotalSs.ToString(CultureInfo.InvariantCulture),
                    Info="PP + PO"
                },
                new C_BordereauRecapPaye
                {
                    Libelle = "ARCCO TRANCHE A",
                    Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                    MontantPatronale = TotalPartPatronaleRc.ToString(CultureInfo.InvariantCulture),
                    Info="PP + PO"
                }

            };
            // Adds the employer and worker sides of the four opening rows in one step. For
            // example, MontantTotalSs 800 and TotalPartPatronaleRc 200 raise
            // TotalCotisationPatronale by 1000, while TotalCsg 90 and TotalRds 5 raise
            // TotalCotisationSalariale by 95.
            TotalCotisationPatronale += (MontantTotalSs + TotalPartPatronaleRc);
            TotalCotisationSalariale += (TotalCsg + TotalRds);

            // From here each optional row follows one pattern: it is added only when its amount is
            // non-zero, and the same amount then goes into the matching cotisation total, which
            // keeps rows and totals in step. A negative amount still counts as non-zero, so it is
            // both shown and added.
            if (TotalPartPatronaleRc2 != 0)
            {
                // Its base is TotalNonCadreB, the B part of the records whose MtPrev was not
                // positive.
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "ARRCO NON CADRES TRANCHE 2",
                                Base = TotalNonCadreB.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalPartPatronaleRc2.ToString(CultureInfo.InvariantCulture),
                            }
                            );
                TotalCotisationPatronale += TotalPartPatronaleRc2;
            }


            // Added unconditionally, unlike AGFF / B. Its base sums the A parts of both groups,
            // which together equal the sum of A over every record.
            BordereauRecapPayes.Add(
                        new C_BordereauRecapPaye
                        {
                            Libelle = "AGFF / A",
                            Base = (TotalNonCadreA + TotalCadreA).ToString(CultureInfo.InvariantCulture),
                            MontantPatronale = TotalPartPatronaleAgffA.ToString(CultureInfo.InvariantCulture),
                            Info="PP + PO"
                        }
                        );
            TotalCotisationPatronale += TotalPartPatronaleAgffA;

            // The base joins the B parts of both groups, so a cadre B of 3000 and a non-cadre B of
            // 1000 show 4000.
            if (TotalPartPatronaleAgffB != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "AGFF / B",
                                Base = (TotalNonCadreB + TotalCadreB).ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalPartPatronaleAgffB.ToString(CultureInfo.InvariantCulture),
                                Info = "PP + PO"
                            }
                            );
                TotalCotisationPatronale += TotalPartPatronaleAgffB;
            }

            // This amount comes from ListCotisationRetraiteV1 rather than from the contribution
            // records, and the row sets no Base.
            if (TotalPartPatronaleRetraiteComplementaire != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "SUR RETRAITES CADRES",
                                MontantPatronale = TotalPartPatronaleRetraiteComplementaire.ToString(CultureInfo.InvariantCulture),
                                Info="PP + PO"
                            }
                            );
                TotalCotisationPatronale += TotalPartPatronaleRetraiteComplementaire;
            }

            // The base is TotalCadreA alone, because TotalPartPatronalPrevoyance grows only for
            // records with MtPrev above zero, the same records that feed TotalCadreA.
            if (TotalPartPatronalPrevoyance != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "PREVOYANCE CADRE",
                                Base = TotalCadreA.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalPartPatronalPrevoyance.ToString(CultureInfo.InvariantCulture),
                                Info="PP + PO"
                            }
                            );
                TotalCotisationPatronale += TotalPartPatronalPrevoyance;
            }

            // Shown when either side is non-zero. The employer part was summed as MtApec minus
            // ApPo, so the two columns add back up to the summed MtApec. Each side goes into its
            // own total.
            if (TotalPartPatronalApec != 0 || TotalPartOuvriereApec != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "A P E C",
                                Base = TotalCadreB.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalPartPatronalApec.ToString(CultureInfo.InvariantCulture),
                                MontantSalariale = TotalPartOuvriereApec.ToString(CultureInfo.InvariantCulture),
                            }
                            );
                TotalCotisationSalariale += TotalPartOuvriereApec;
                TotalCotisationPatronale += TotalPartPatronalApec;
            }

            if (TotalPartPatronaleRetraiteCadre != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "RETRAITE AGIRC",
                                Base = TotalCadreB.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalPartPatronaleRetraiteCadre.ToString(CultureInfo.InvariantCulture),
                                Info = "PP + PO"
                            }
                            );
                TotalCotisationPatronale += TotalPartPatronaleRetraiteCadre;
            }

            // The worker CET total only decides whether the row appears. Only TotalPartPatronalCet
            // is shown and added to the totals.
            if (TotalPartPatronalCet != 0 || TotalPartouvriereCet != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "CET",
                                Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalPartPatronalCet.ToString(CultureInfo.InvariantCulture),
                                Info="PP + PO"
                            }
                            );
                TotalCotisationPatronale += TotalPartPatronalCet;
            }

            // Forfait rows set no Base and, like APEC, carry both sides into both totals.
            if (TotalPartPatronalForfaitApec != 0 || TotalPartOuvriereForfaitApec != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "FORFAIT APEC",
                                MontantPatronale = TotalPartPatronalForfaitApec.ToString(CultureInfo.InvariantCulture),
                                MontantSalariale = TotalPartOuvriereForfaitApec.ToString(CultureInfo.InvariantCulture),
                            }
                            );
                TotalCotisationPatronale += TotalPartPatronalForfaitApec;
                TotalCotisationSalariale += TotalPartOuvriereForfaitApec;
            }

            if (TotalPartPatronalForfaitGmp != 0 || TotalPartOuvriereForfaitGmp != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "FORFAIT GMP",
                                MontantPatronale = TotalPartPatronalForfaitGmp.ToString(CultureInfo.InvariantCulture),
                                MontantSalariale = TotalPartOuvriereForfaitGmp.ToString(CultureInfo.InvariantCulture),
                            }
                            );
                TotalCotisationPatronale += TotalPartPatronalForfaitGmp;
                TotalCotisationSalariale += TotalPartOuvriereForfaitGmp;
            }

            // Always added, even at zero. As with APEC, the employer column is MtAcA minus AsPo
            // per record, so MtAcA 120 and AsPo 40 give 80 in the employer column and 40 in the
            // worker column.
            BordereauRecapPayes.Add(
                new C_BordereauRecapPaye
                {
                    Libelle = "ASSEDIC",
                    Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                    MontantPatronale = TotalPartPatronaleAssedic.ToString(CultureInfo.InvariantCulture),
                    MontantSalariale = TotalPartOuvriereAssedic.ToString(CultureInfo.InvariantCulture)
                }
                );
            TotalCotisationPatronale += TotalPartPatronaleAssedic;
            TotalCotisationSalariale += TotalPartOuvriereAssedic;

            // The base counts only the A parts of both groups, while the second aide logement row
            // below uses TotalBrut.
            if (TotalAideLogement01 != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "F.N. AIDE LOGEMENT 0,1%",
                                Base = (TotalCadreA + TotalNonCadreA).ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalAideLogement01.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += TotalAideLogement01;
            }

            if (TotalAideLogement02 != 0)
            {
                // The label is built with String.Format under the current culture, not the
                // invariant one, so the rate may print with a comma. TotalTauxLogement is the sum
                // of every record's ToFnal, so two records at 0.5 each put a value of 1 in the
                // label, not 0.5.
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = String.Format("F.N. AIDE LOGEMENT {0}%",TotalTauxLogement),
                                Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalAideLogement02.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += TotalAideLogement02;
            }


            // Each employer-only row from here to PARTICIPATION FORMATION uses TotalBrut as its
            // base, except TAXE SUR SALAIRE, which sets none.
            if (TotalAccidentTravail != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "ACCIDENTS DU TRAVAIL",
                                Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalAccidentTravail.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += TotalAccidentTravail;
            }

            if (TotalAllocationFamiliale != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "ALLOCATIONS FAMILIALES",
                                Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalAllocationFamiliale.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += TotalAllocationFamiliale;
            }

            if (TotalFondNationalGarantieSalaire != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "FOND NAT. GARANTIE SALAIRE",
                                Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalFondNationalGarantieSalaire.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += TotalFondNationalGarantieSalaire;
            }

            if (TotalTransport != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "TRANSPORT",
                                Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalTransport.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += TotalTransport;
            }

            if (TotalTaxeSalariale != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "TAXE SUR SALAIRE",
                                MontantPatronale = TotalTaxeSalariale.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += TotalTaxeSalariale;
            }

            if (TotalTaxeApprentissage != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "TAXE D'APPRENTISSAGE",
                                Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalTaxeApprentissage.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += TotalTaxeApprentissage;
            }

            if (TotalParticipationFormation != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "PARTICIPATION FORMATION",
                                Base = TotalBrut.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = TotalParticipationFormation.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += TotalParticipationFormation;
            }

            // The three pénibilité rows are gated on their base, not their amount. A non-zero base
            // with a zero amount still yields a row, and a zero base hides any amount summed for
            // it.
            if (BasePenibiliteUniversel != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "PENIBILITE UNIVERSELLE",
                                Base = BasePenibiliteUniversel.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = MontantPenibiliteUniversel.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += MontantPenibiliteUniversel;
            }
            if (BasePenibilite1Facteur != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "PENIBILITE 1 FACTEUR",
                                Base = BasePenibilite1Facteur.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = MontantPenibilite1Facteur.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += MontantPenibilite1Facteur;
            }
            if (BasePenibilite2Facteurs != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "PENIBILITE PLUSIEURS FACTEURS",
                                Base = BasePenibilite2Facteurs.ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = MontantPenibilite2Facteurs.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                TotalCotisationPatronale += MontantPenibilite2Facteurs;
            }

            // The row shows the reduction with the sign it was summed with, because the sign is
            // only changed after the row is built.
            if (TotalReducFillon != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "REDUCTION LOI FILLON",
                                MontantPatronale = TotalReducFillon.ToString(CultureInfo.InvariantCulture)
                            }
                            );

                // Forces the reduction negative so that it lowers the employer total. An
                // accumulated 150 is shown as 150, stored back as -150, and takes 150 off
                // TotalCotisationPatronale. An already negative value is left unchanged. The field
                // itself is overwritten, so any later read of TotalReducFillon sees the negative
                // value.
                if (TotalReducFillon > 0)
                    TotalReducFillon = -TotalReducFillon;

                TotalCotisationPatronale += TotalReducFillon;
            }

            if (TotalRedLodeom != 0)
            {
                BordereauRecapPayes.Add(
                            new C_BordereauRecapPaye
                            {
                                Libelle = "REDUCTION LODEOM",
                                MontantPatronale = TotalRedLodeom.ToString(CultureInfo.InvariantCulture)
                            }
                            );
                // Follows the same sign rule as the Fillon reduction: the row shows the value as
                // summed, then the field is made negative before it reduces
                // TotalCotisationPatronale.
                if (TotalRedLodeom > 0)
                    TotalRedLodeom = -TotalRedLodeom;

                TotalCotisationPatronale += TotalRedLodeom;
            }

            BordereauRecapPayes.Add(new C_BordereauRecapPaye { }); // Cette ligne permet de remplacer le trailing dans le rapport

            // Built after every contribution row, so it sees the final totals. Total is the
            // employer total plus the worker total, e.g. 4800 and 1200 give 6000.
            BordereauRecapPayes.Add(
                new C_BordereauRecapPaye
                {
                    Libelle = "TOTAL COTISATIONS",
                    MontantPatronale = TotalCotisationPatronale.ToString(CultureInfo.InvariantCulture),
                    MontantSalariale = TotalCotisationSalariale.ToString(CultureInfo.InvariantCulture),
                    Total = (TotalCotisationPatronale + TotalCotisationSalariale).ToString(CultureInfo.InvariantCulture)
                }
                );

            // TotalPaye is the sum of every record's Net, accumulated in CalculMontantCotisation.
            BordereauRecapPayes.Add(
                        new C_BordereauRecapPaye
                        {
                            Libelle = "TOTAL REMUNERATIONS DUES",
                            Total = TotalPaye.ToString(CultureInfo.InvariantCulture)
                        }
                        );

            // Shown only when the primes with rubrique 700 and above summed to a non-zero amount.
            if(MontantIndemnite!=0)
                BordereauRecapPayes.Add(
                new C_BordereauRecapPaye
                {
                    Libelle = "INDEMNITES NON IMPOSABLES",
                    Total = MontantIndemnite.ToString(CultureInfo.InvariantCulture)
                });
            // Adds the indemnities to the net whether or not their row was shown. At zero the
            // result is just TotalPaye.
            BordereauRecapPayes.Add(
                new C_BordereauRecapPaye
                {
                    Libelle = "TOTAL NET A PAYER",
                    Total = (TotalPaye+MontantIndemnite).ToString(CultureInfo.InvariantCulture)
                }
                );

            // Sums net, indemnities and both contribution totals, with the reductions already
            // negative inside TotalCotisationPatronale. For example, net 10000, indemnities 200,
            // worker 1200 and employer 4800 give 16200.
            BordereauRecapPayes.Add(
                new C_BordereauRecapPaye
                {
                    Libelle = "CHARGE SALARIALE GLOBALE",
                    Total = (TotalPaye+MontantIndemnite+ TotalCotisationSalariale + TotalCotisationPatronale).ToString(CultureInfo.InvariantCulture)
                }
                );
        }

        /// <summary>
        /// Accumulates, from three lists, every total that LoadBordereauRecapPaies reads. Empty
        /// lists leave the totals as they were. Because nothing is reset, a second call adds each
        /// sum a second time.
        /// </summary>
        private void CalculMontantCotisation()
        {
            // One pass per contribution record. Each field is summed on its own except where a
            // split or a combination is noted below.
            foreach (C_CotisationSalarieV1 mCotisationSalarieV1 in ListCotisationSalarieV1)
            {
                TotalPaye += mCotisationSalarieV1.Net;
                TotalCsg += mCotisationSalarieV1.MtCsg;
                TotalBaseCsg += mCotisationSalarieV1.BasCsg;
                TotalRds += mCotisationSalarieV1.MtRds;
                // Gross is the record's A part plus its B part, e.g. A 3000 and B 500 add 3500.
                TotalBrut += mCotisationSalarieV1.A + mCotisationSalarieV1.B;
                MtCsgNonDed += mCotisationSalarieV1.CsgNonDed;
                TotalHeureNormale += mCotisationSalarieV1.Hn;
                TotalSupplementHeureNormale += mCotisationSalarieV1.Shn;
                TotalHeureMajore10Pc += mCotisationSalarieV1.Hs0;
                TotalHeureMajore25Pc += mCotisationSalarieV1.Hs1;
                TotalHeureMajore50Pc += mCotisationSalarieV1.Hs2;
                TotalHeureMajore100Pc += mCotisationSalarieV1.Hs3;
                TotalSupplementHeureMajore10Pc += mCotisationSalarieV1.Shs0;
                TotalSupplementHeureMajore25Pc += mCotisationSalarieV1.Shs1;
                TotalSupplementHeureMajore50Pc += mCotisationSalarieV1.Shs2;
                TotalSupplementHeureMajore100Pc += mCotisationSalarieV1.Shs3;
                // Worked hours sum only Shn and Shs0 to Shs3, not Hn or Hs0 to Hs3, which are
                // summed separately above.
                TotalHeureTravaille += mCotisationSalarieV1.Shn + mCotisationSalarieV1.Shs0 + mCotisationSalarieV1.Shs1 + mCotisationSalarieV1.Shs2 + mCotisationSalarieV1.Shs3;
                // MtSsa and MtSst both go into the single SECURITE SOCIALE amount.
                MontantTotalSs += mCotisationSalarieV1.MtSsa + mCotisationSalarieV1.MtSst;
                // A positive MtPrev decides which group gets the record's A and B parts. With
                // MtPrev 12, A 3000 and B 500 go to the cadre totals and 12 goes to prévoyance.
                // With MtPrev at zero or below, A and B go to the non-cadre totals and nothing is
                // added to prévoyance.
                if (mCotisationSalarieV1.MtPrev > 0)
                {
                    TotalCadreA += mCotisationSalarieV1.A;
                    TotalCadreB += mCotisationSalarieV1.B;
                    TotalPartPatronalPrevoyance += mCotisationSalarieV1.MtPrev;
                }
                else
                {
                    TotalNonCadreA += mCotisationSalarieV1.A;
                    TotalNonCadreB += mCotisationSalarieV1.B;
                }
                // Reductions are summed with whatever sign each record carries.
                // LoadBordereauRecapPaies later forces the Fillon and Lodeom sums negative.
                TotalReducFillon += mCotisationSalarieV1.Reduc;
                MtHeureSupTotal += mCotisationSalarieV1.MtHSupExo;
                MtRedHeureSupParPatronalTotal += mCotisationSalarieV1.RedHSupPp;
                MtRedHeureSupParOuvriereTotal += mCotisationSalarieV1.RedHSupPo;
                TotalTaxeSalariale += mCotisationSalarieV1.TSal;
                TotalTaxeApprentissage += mCotisationSalarieV1.TaPp;
                TotalParticipationFormation += mCotisationSalarieV1.PForm;
                TotalAccidentTravail += mCotisationSalarieV1.MtAt;
                TotalAllocationFamiliale += mCotisationSalarieV1.MtAf;
                TotalFondNationalGarantieSalaire += mCotisationSalarieV1.MtFng;
                TotalTransport += mCotisationSalarieV1.MtTrans;
                TotalPartPatronalCet += mCotisationSalarieV1.MtCet;
                TotalPartPatronalForfaitApec += mCotisationSalarieV1.MtFapec;
                TotalPartPatronalForfaitGmp += mCotisationSalarieV1.MtFgmp;
                // Employer APEC is the full MtApec less the worker share ApPo, and ApPo is summed
                // on its own on the next line.
                TotalPartPatronalApec += mCotisationSalarieV1.MtApec - mCotisationSalarieV1.ApPo;
                TotalPartOuvriereApec += mCotisationSalarieV1.ApPo;
                TotalCospar += mCotisationSalarieV1.BonusCospa;
                // Both forfait social bases, like both forfait social amounts below, are merged
                // from the two fields each record carries.
                BaseForfaitSocial += mCotisationSalarieV1.BasForfSoc + mCotisationSalarieV1.BasFSocBis;
                TotalRedLodeom += mCotisationSalarieV1.ReducLode;
                TotalForfaitSocial += mCotisationSalarieV1.ForfaiSoc + mCotisationSalarieV1.ForFSocBis;
                TotalPartPatronalMutuel += mCotisationSalarieV1.BPrMut;
                TotalPartPatronaleRc += mCotisationSalarieV1.MtCrr;
                TotalPartPatronaleRc2 += mCotisationSalarieV1.MtCrr2;
                TotalPartPatronaleAgffA += mCotisationSalarieV1.MtAgffA;
                TotalPartPatronaleAgffB += mCotisationSalarieV1.MtAgffB;
                TotalPartPatronaleRetraiteCadre += mCotisationSalarieV1.MtCad;
                // Same split as APEC: the employer part is MtAcA less AsPo.
                TotalPartPatronaleAssedic += mCotisationSalarieV1.MtAcA - mCotisationSalarieV1.AsPo;
                TotalPartOuvriereAssedic += mCotisationSalarieV1.AsPo;
                TotalAideLogement01 += mCotisationSalarieV1.MtFnal;
                TotalAideLogement02 += mCotisationSalarieV1.MtFnal9;
                // Rates are summed like amounts, and this sum is what the second aide logement
                // label shows.
                TotalTauxLogement += mCotisationSalarieV1.ToFnal;
                // Builds the worker share from several fields of the record, with the worker
                // overtime reduction RedHSupPo taken off. For example, SsPo 100, CrPo 50, AsPo 40,
                // MtCsg 90, MtRds 5, RedHSupPo 20, CiPo 0 and ApPo 4 add 269.
                TotalPartOuvriere += mCotisationSalarieV1.SsPo + 
                    mCotisationSalarieV1.CrPo + mCotisationSalarieV1.AsPo
                    + mCotisationSalarieV1.MtCsg + mCotisationSalarieV1.MtRds
                    - mCotisationSalarieV1.RedHSupPo
                    + mCotisationSalarieV1.CiPo
                    + mCotisationSalarieV1.ApPo;

                BasePenibiliteUniversel += mCotisationSalarieV1.BasePenUni;
                MontantPenibiliteUniversel += mCotisationSalarieV1.MtPenUni;
                BasePenibilite1Facteur += mCotisationSalarieV1.BasePen1Fa;
                MontantPenibilite1Facteur += mCotisationSalarieV1.MtPen1Fa;
                BasePenibilite2Facteurs += mCotisationSalarieV1.BasePen2Fa;
                MontantPenibilite2Facteurs += mCotisationSalarieV1.MtPen2Fa;
            }

            // Adds the four amounts of each retirement record into the figure that the SUR
            // RETRAITES CADRES row shows.
            foreach (CotisationRetraiteV1 mCotisationRetraiteV1 in ListCotisationRetraiteV1)
            {
                TotalPartPatronaleRetraiteComplementaire += mCotisationRetraiteV1.MtTa
                        + mCotisationRetraiteV1.MtTb + mCotisationRetraiteV1.MtTc + mCotisationRetraiteV1.MtForfait;
            }

            // Sorts primes by Rubrique into three totals. The three tests cannot overlap, so a
            // record feeds at most one of them, and any other rubrique is ignored. Records with no
            // Montant are skipped.
            foreach (C_PrimeGratificationIndemnite mPrimeGratificationIndemnite in ListPrimes)
            {
                if (mPrimeGratificationIndemnite.Rubrique == 600)
                {
                    if (mPrimeGratificationIndemnite.Montant.HasValue)
                    {
                        MontantRetenu += mPrimeGratificationIndemnite.Montant.Value;
                    }
                }


                // Every rubrique from 700 upward counts as an indemnity, e.g. 700 and 745 both
                // count, while 699 does not.
                if (mPrimeGratificationIndemnite.Rubrique >= 700)
                {
                    if (mPrimeGratificationIndemnite.Montant.HasValue)
                    {
                        MontantIndemnite += mPrimeGratificationIndemnite.Montant.Value;
                    }
                }

                if (mPrimeGratificationIndemnite.Rubrique == 541)
                {
                    if (mPrimeGratificationIndemnite.Montant.HasValue)
                    {
                        TotalBonCsg += mPrimeGratificationIndemnite.Montant.Value;
                    }
                }
            }

            // Computes the overall charge from the raw accumulated totals. Contributions are
            // added, and the Fillon, Lodeom and both overtime reductions are subtracted with the
            // sign they were summed with, before LoadBordereauRecapPaies changes any sign. It also
            // includes TotalForfaitSocial, which LoadBordereauRecapPaies does not list as a row.
            TotalCharge = TotalCsg + TotalRds + MontantTotalSs
                        + TotalPartPatronaleRc + TotalPartPatronaleRc2
                        + TotalPartPatronaleAgffB + TotalPartPatronaleAgffA
                        + TotalPartPatronalPrevoyance + TotalPartPatronalApec + TotalPartOuvriereApec
                        + TotalPartPatronaleRetraiteCadre + TotalPartPatronalCet
                        + TotalPartPatronalForfaitApec + TotalPartOuvriereForfaitApec
                        + TotalPartPatronalForfaitGmp + TotalPartOuvriereForfaitGmp
                        + TotalPartPatronaleAssedic + TotalPartOuvriereAssedic + TotalAideLogement01 + TotalAideLogement02
                        + TotalAccidentTravail + TotalAllocationFamiliale + TotalFondNationalGarantieSalaire
                        + TotalTransport + TotalTaxeSalariale + TotalTaxeApprentissage
                        + TotalParticipationFormation - TotalReducFillon - MtRedHeureSupParPatronalTotal
                        - MtRedHeureSupParOuvriereTotal - TotalRedLodeom + TotalForfaitSocial
                        + TotalPartPatronaleRetraiteComplementaire
                        + MontantPenibiliteUniversel + MontantPenibilite1Facteur + MontantPenibilite2Facteurs;
        }
    }
}
