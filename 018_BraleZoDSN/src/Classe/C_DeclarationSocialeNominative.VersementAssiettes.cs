/*
 * Builds, for one employee contract and one declaration period, the taxable bases and the
 * individual contribution lines that belong under them, then nests each line under the base that
 * carries the same base code. A single pass over the contract's contribution records fills two
 * collections at once: bases passed to AddToListSousGroupeBase and a local list of
 * C_CotisationData lines. What each record produces depends on its contract code and category, on
 * which amounts are non-zero, and on whether the period starts before a fixed cut-over date. Two
 * date-bound steps also query the database, one for a single month and one catch-up that adds
 * back-dated bases and reductions from earlier payslips. A final loop over ListBaseAssujettie
 * turns each base and its matching lines into a C_SousGroupeBase appended to ListBases and to the
 * inherited P_ListSousGroupe.
 */
using BraleZo.BD;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Image = iTextSharp.text.Image;
namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeVersementIndividu : C_SousGroupe
        {
            /// <summary>
            /// Returns nothing; its result is the C_SousGroupeBase objects it appends to ListBases
            /// and P_ListSousGroupe. P_DsnDataService with its current contract, DebutPeriode,
            /// FinPeriode and, for some periods, P_ClassBd must be ready before the call. Only
            /// ListBaseAssujettie is reset here, so calling the method twice on the same instance
            /// appends a second set of sub-groups to the two output lists.
            /// </summary>
            private void AddBloc78_79_81()
            {
                // The bases for this contract are collected here. The contribution lines in "list"
                // build up across every record of the loop and are matched to their bases by code
                // only at the end.
                ListBaseAssujettie = new List<C_DeclarationSocialeNominative.C_BaseAssujettie>();
                // A line reaches the output only through the grouping loop at the end, which picks
                // lines by matching CodeBaseAssujettie against the bases in ListBaseAssujettie. A
                // line whose code has no base there is never placed in any sub-group. For example,
                // a capped-code line from a period before the threshold date, in a record whose
                // AssPlaf is zero, finds a capped base only if some other record requested one.
                List<C_Cotisation.C_CotisationData> list = new List<C_Cotisation.C_CotisationData>();
                // Each record of the contract adds zero or more bases, through
                // AddToListSousGroupeBase, and zero or more contribution lines to "list". No line
                // is written to the output until the grouping loop after this one, so the order of
                // the steps inside this loop does not change how lines are grouped.
                foreach (C_CotisationSalarieV2 current in this.P_DsnDataService.P_ContratTravail.ListCotisationSalarieV2S)
                {
                    // These four contract codes mark an apprentice. For apprentices most lines use
                    // Salaire_Brut, or BaseApprenti before the cut-over, in place of the sum of
                    // the tranches. Before the cut-over they also use the combined employee base
                    // code.
                    bool estApprenti = false;
                    // Contrat must not be null, because later tests call StartsWith on it.
                    // Matching is exact and case-sensitive, so "a" or "A " does not count as an
                    // apprentice.
                    if (current.Contrat == "A" || current.Contrat == "APE" || current.Contrat == "N" || current.Contrat == "APN")
                    {
                        // The flag changes which amount serves as assiette in many lines. The
                        // apprentice exemption lines further down test the same contract codes
                        // directly and do not read this flag.
                        estApprenti = true;
                    }
                    // From the period start tested here onward, the capped gross base is always
                    // emitted, even when it is zero. Before that date it is emitted only when
                    // non-zero.
                    if (current.AssPlaf != 0m || this.DebutPeriode >= Convert.ToDateTime("01/01/2020"))
                    {
                        // Both bases use the period's own start and end as attachment dates. That
                        // equality with DebutPeriode is what sends them to the current-period
                        // branch of the grouping loop, where the undated lines with the same code
                        // are gathered under them.
                        this.AddToListSousGroupeBase(new C_DeclarationSocialeNominative.C_BaseAssujettie
                        {
                            MontantBaseAssujettie = new decimal?(current.AssPlaf),
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée,
                            RattachementDateDebut = new DateTime?(this.DebutPeriode),
                            RattachementDateFin = new DateTime?(this.FinPeriode)
                        });
                    }
                    // The uncapped base follows the same rule as the capped base above: always
                    // emitted from the threshold date onward, and only when non-zero before it.
                    if (current.AssDeplaf != 0m || this.DebutPeriode >= Convert.ToDateTime("01/01/2020"))
                    {
                        // The base amount is AssDeplaf, but the lines later grouped under this
                        // code bring their own assiettes, such as the tranche sum or Salaire_Brut.
                        // The base amount and the assiettes of its lines are therefore not forced
                        // to match.
                        this.AddToListSousGroupeBase(new C_DeclarationSocialeNominative.C_BaseAssujettie
                        {
                            MontantBaseAssujettie = new decimal?(current.AssDeplaf),
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                            RattachementDateDebut = new DateTime?(this.DebutPeriode),
                            RattachementDateFin = new DateTime?(this.FinPeriode)
                        });
                    }
                    // The StartsWith check covers every contract code that begins with "CD", not
                    // just one code. The workplace-accident line is emitted only when a rate is
                    // present.
                    if (current.Contrat.StartsWith("CD") || current.Contrat == "PRO" || current.Contrat == "CUI")
                    {
                        // ToAt is tested, not MtAt, so a record with a rate and a zero amount
                        // still sends a line. Its assiette is the sum of the three tranches;
                        // tranches of 2000, 500 and 0 give 2500.
                        if (current.ToAt != 0m)
                        {
                            // This line uses the capped code whatever the period. From the
                            // threshold date onward a capped base is requested for every record;
                            // earlier, only a record with a non-zero AssPlaf requests one.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.TrancheA + current.TrancheB + current.TrancheC,
                                MontantCotisation = current.MtAt,
                                Taux = current.ToAt,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAccidentTravail)
                            });
                        }
                    }
                    // For these contracts the workplace-accident base is only TrancheA, or the
                    // gross salary for apprentices. Periods on or after the cut-over switch to the
                    // uncapped base code.
                    if (current.Contrat == "CAE" || current.Contrat == "APE" || current.Contrat == "APN")
                    {
                        // No code starting with "CD", nor PRO or CUI, is one of CAE, APE or APN,
                        // so the two accident blocks never both run for the same record and a
                        // record yields at most one workplace-accident line.
                        if (current.ToAt != 0m)
                        {
                            // Most lines below branch on this same start-date cut-over. Before it
                            // they attach to the capped or combined code and use BaseApprenti. On
                            // or after it they mostly attach to the uncapped code and use
                            // Salaire_Brut.
                            if (this.DebutPeriode < new DateTime(2019, 1, 1))
                            {
                                // For APE and APN, which set estApprenti, Salaire_Brut must have a
                                // value or reading Value throws. A CAE record with TrancheA = 1800
                                // gets an assiette of 1800 whatever TrancheB and TrancheC hold.
                                list.Add(new C_Cotisation.C_CotisationData
                                {
                                    CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                    ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                    MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : current.TrancheA),
                                    MontantCotisation = current.MtAt,
                                    Taux = current.ToAt,
                                    QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                    TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                    CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAccidentTravail)
                                });
                            }
                            else
                            {
                                // This line goes under the uncapped base, which is requested for
                                // every record from the threshold date onward and, in earlier
                                // periods, only by records with a non-zero AssDeplaf.
                                list.Add(new C_Cotisation.C_CotisationData
                                {
                                    CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                    ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                    MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : current.TrancheA),
                                    MontantCotisation = current.MtAt,
                                    Taux = current.ToAt,
                                    QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                    TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                    CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAccidentTravail)
                                });
                            }
                        }
                    }
                    // The unemployment base is created only when an AGS rate exists and the
                    // category is neither "AG" nor "PS". The contribution lines at 406 and 417
                    // check only the category. If the AGS rate is zero, those lines have no base
                    // of their own in this record to attach to.
                    if (current.ToAgs != 0m && current.Categorie != "AG" && current.Categorie != "PS")
                    {
                        // The base is built field by field rather than with an initializer; like
                        // the other bases of the loop, it is dated to the current period.
                        C_DeclarationSocialeNominative.C_BaseAssujettie baseChomage = new C_DeclarationSocialeNominative.C_BaseAssujettie();
                        // Apprentices get the unemployment base from the gross salary. Everyone
                        // else gets it from the uncapped base, AssDeplaf.
                        baseChomage.MontantBaseAssujettie = new decimal?(estApprenti ? current.Salaire_Brut.Value : current.AssDeplaf);
                        baseChomage.CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteContributionsAssuranceChômage;
                        baseChomage.RattachementDateDebut = new DateTime?(this.DebutPeriode);
                        baseChomage.RattachementDateFin = new DateTime?(this.FinPeriode);
                        // Each qualifying record requests its own unemployment base with the same
                        // code and the same dates as the others.
                        this.AddToListSousGroupeBase(baseChomage);
                    }
                    // Only the amount MtFnalPpDeplaf is tested; the rate FnalPpDeplaf is copied as
                    // is and may be zero.
                    if (current.MtFnalPpDeplaf != 0m)
                    {
                        // Before the cut-over, apprentices use BaseApprenti.Value, which must then
                        // be set; from the cut-over onward they use Salaire_Brut.Value instead.
                        if (this.DebutPeriode < new DateTime(2019, 1, 1))
                        {
                            // Non-apprentices use the full tranche sum; with TrancheA 3000,
                            // TrancheB 600 and TrancheC 0 the assiette is 3600.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.BaseApprenti.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                                MontantCotisation = current.MtFnalPpDeplaf,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAllocationLogementFnal),
                                Taux = current.FnalPpDeplaf
                            });
                        }
                        else
                        {
                            // After the cut-over this contribution moves to the uncapped code,
                            // while the capped housing line below stays on the capped code.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                                MontantCotisation = current.MtFnalPpDeplaf,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAllocationLogementFnal),
                                Taux = current.FnalPpDeplaf
                            });
                        }
                    }
                    // The capped housing contribution uses only TrancheA for non-apprentices,
                    // while the uncapped contribution above uses all three tranches. Its assiette
                    // qualifier is AssiettePlafonnée, not AutreAssiette.
                    if (current.MtFnalPpPlaf != 0m)
                    {
                        // For example, a non-apprentice with TrancheA 3000 and TrancheB 600 gets
                        // 3600 as the uncapped housing assiette above but only 3000 here.
                        if (this.DebutPeriode < new DateTime(2019, 1, 1))
                        {
                            // Before the cut-over, apprentices use BaseApprenti here, as in the
                            // uncapped housing line.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.BaseApprenti.Value : current.TrancheA),
                                MontantCotisation = current.MtFnalPpPlaf,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AssiettePlafonnée,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAllocationLogementFnal),
                                Taux = current.FnalPpPlaf
                            });
                        }
                        else
                        {
                            // Unlike most lines after the cut-over, this one keeps the capped
                            // code, in line with its AssiettePlafonnée qualifier.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : current.TrancheA),
                                MontantCotisation = current.MtFnalPpPlaf,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AssiettePlafonnée,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAllocationLogementFnal),
                                Taux = current.FnalPpPlaf
                            });
                        }
                    }
                    // Family allowance follows the pattern of the uncapped housing line: amount
                    // MtAF, rate ToAF, tranche sum or apprentice base as assiette, and a code that
                    // moves to the uncapped one at the cut-over.
                    if (current.MtAF != 0m)
                    {
                        if (this.DebutPeriode < new DateTime(2019, 1, 1))
                        {
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.BaseApprenti.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                                MontantCotisation = current.MtAF,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAllocationFamiliale),
                                Taux = current.ToAF
                            });
                        }
                        else
                        {
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                                MontantCotisation = current.MtAF,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAllocationFamiliale),
                                Taux = current.ToAF
                            });
                        }
                    }
                    // Value is read without a null check, so MtCpltAf must always be set. The same
                    // holds for MtDedAf, BaseCpltAf, BaseDedAf and ToCpltAf in the next two
                    // blocks.
                    if (current.MtCpltAf.Value != 0m)
                    {
                        // Both complement lines take BaseCpltAf as assiette and do not look at
                        // estApprenti, so apprentices and other employees are handled alike here.
                        if (this.DebutPeriode < new DateTime(2019, 1, 1))
                        {
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.BaseCpltAf.Value,
                                MontantCotisation = current.MtCpltAf.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationComplementAllocationFamiliale),
                                Taux = current.ToCpltAf.Value
                            });
                        }
                        else
                        {
                            // From the cut-over onward the complement moves to the uncapped code,
                            // like the main family allowance line.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.BaseCpltAf.Value,
                                MontantCotisation = current.MtCpltAf.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationComplementAllocationFamiliale),
                                Taux = current.ToCpltAf.Value
                            });
                        }
                    }
                    // A deduction is sent as a negative amount under the same code as the
                    // complement and with the complement's rate. For example, MtDedAf = 12.50
                    // gives a line of -12.50.
                    if (current.MtDedAf.Value != 0m)
                    {
                        // The complement and the deduction share one code, so both can appear
                        // under the same base. For example, MtCpltAf = 30 and MtDedAf = 12.50 give
                        // a line of 30 and a line of -12.50, which net to 17.50.
                        if (this.DebutPeriode < new DateTime(2019, 1, 1))
                        {
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.BaseDedAf.Value,
                                MontantCotisation = -current.MtDedAf.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationComplementAllocationFamiliale),
                                Taux = current.ToCpltAf.Value
                            });
                        }
                        else
                        {
                            // The deduction follows the complement to the uncapped code after the
                            // cut-over, so the pair stays under the same base.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.BaseDedAf.Value,
                                MontantCotisation = -current.MtDedAf.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationComplementAllocationFamiliale),
                                Taux = current.ToCpltAf.Value
                            });
                        }
                    }
                    // Only the transport lines copy CodeInseeCommune onto the line. The mobility
                    // base requested at the end of this block passes Salaire_Brut without reading
                    // Value, so a missing gross salary gives a base with no amount instead of an
                    // exception.
                    if (current.MtTransportPp != 0m)
                    {
                        if (this.DebutPeriode < new DateTime(2019, 1, 1))
                        {
                            // Before the cut-over, apprentices use BaseApprenti as assiette and
                            // others the tranche sum, as in the housing lines.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.BaseApprenti.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                                MontantCotisation = current.MtTransportPp,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.VersementTransport),
                                Taux = current.TransportPp,
                                CodeInseeCommune = current.CodeInseeCommune
                            });
                        }
                        else
                        {
                            // From the cut-over onward, the transport line attaches to the
                            // mobility base code. That base is added at 306 with the gross salary
                            // as its amount, so the line has a base to group under.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteVersementMobilité,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                                MontantCotisation = current.MtTransportPp,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.VersementTransport),
                                Taux = current.TransportPp,
                                CodeInseeCommune = current.CodeInseeCommune
                            });
                        }
                        // This base is added in both date branches. Before the cut-over, however,
                        // the line above attaches to the capped code, not to this one.
                        this.AddToListSousGroupeBase(new C_DeclarationSocialeNominative.C_BaseAssujettie
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteVersementMobilité,
                            MontantBaseAssujettie = current.Salaire_Brut,
                            RattachementDateDebut = new DateTime?(this.DebutPeriode),
                            RattachementDateFin = new DateTime?(this.FinPeriode)
                        });
                    }
                    // Only MtCsgRds is tested; MtCsg and MtRds are sent as they are, so one of
                    // them may be zero. Because the base and both lines are added together, the
                    // CSG lines always have a base of their own code requested in the same record.
                    if (current.MtCsgRds != 0m)
                    {
                        // The CSG base is the sum of the two CSG assiettes. The two lines that
                        // follow each use only AssCsgRds. For example, with AssCsgRds = 2950 and
                        // AssCsgRdsChom = 100, the base is 3050 and each line's assiette is 2950.
                        this.AddToListSousGroupeBase(new C_DeclarationSocialeNominative.C_BaseAssujettie
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteContributionSocialeGénéralisée,
                            MontantBaseAssujettie = new decimal?(current.AssCsgRds + current.AssCsgRdsChom),
                            RattachementDateDebut = new DateTime?(this.DebutPeriode),
                            RattachementDateFin = new DateTime?(this.FinPeriode)
                        });
                        // The CSG line carries MtCsg with the rate ToCsgRds; the CRDS part goes on
                        // the next line with the same assiette.
                        list.Add(new C_Cotisation.C_CotisationData
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteContributionSocialeGénéralisée,
                            ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                            MontantAssiette = current.AssCsgRds,
                            MontantCotisation = current.MtCsg,
                            QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                            TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                            CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ContributionSocialeGénéraliséeSalairesPartiellementDéductibles),
                            Taux = current.ToCsgRds
                        });
                        // CRDS shares the CSG base and rate but carries its own amount, MtRds.
                        list.Add(new C_Cotisation.C_CotisationData
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteContributionSocialeGénéralisée,
                            ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                            MontantAssiette = current.AssCsgRds,
                            MontantCotisation = current.MtRds,
                            QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                            TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                            CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.RemboursementDetteSociale),
                            Taux = current.ToCsgRds
                        });
                    }
                    // MtSyndicat may be null, and a null value is treated like zero. ToSyndicat
                    // must then have a value whenever MtSyndicat is non-zero.
                    if (current.MtSyndicat.HasValue && current.MtSyndicat.Value != 0m)
                    {
                        // For non-apprentices this contribution uses AssDeplaf as assiette, not
                        // the tranche sum; an AssDeplaf of 2600 gives 2600 here regardless of how
                        // the tranches are split.
                        if (this.DebutPeriode < new DateTime(2019, 1, 1))
                        {
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.BaseApprenti.Value : current.AssDeplaf),
                                MontantCotisation = current.MtSyndicat.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ContributionFinancementOrganisationsSyndicalesSalariéOrganisationsProfessionnellesEmployeurs),
                                Taux = current.ToSyndicat.Value
                            });
                        }
                        else
                        {
                            // After the cut-over apprentices switch to Salaire_Brut, and the line
                            // moves to the uncapped code.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : current.AssDeplaf),
                                MontantCotisation = current.MtSyndicat.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ContributionFinancementOrganisationsSyndicalesSalariéOrganisationsProfessionnellesEmployeurs),
                                Taux = current.ToSyndicat.Value
                            });
                        }
                    }
                    // Although read from AssChomage, this value is used as the line's rate and to
                    // choose the unemployment code, never as an assiette.
                    decimal assChomage;
                    // The categories excluded from the unemployment base are also excluded from
                    // the unemployment and AGS lines. For other categories both lines are added
                    // even when their amounts are zero.
                    if (current.Categorie != "AG" && current.Categorie != "PS")
                    {
                        assChomage = current.AssChomage;
                        // Every branch of the chain below assigns a code, so the unemployment line
                        // never goes out with a null code.
                        C_Enum.ECodeCotisationIndividuelle? codeChomage = default(C_Enum.ECodeCotisationIndividuelle?);
                        // The exact rate selects the unemployment code, so these comparisons rely
                        // on decimal equality. A rate that is even slightly different from these
                        // values falls through to the default code.
                        if (assChomage == 2.4m)
                        {
                            // For example, AssChomage = 2.4 selects this exemption code and is
                            // also sent as Taux = 2.4 on the line.
                            codeChomage = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationChômagePourMoins26Ans);
                        }
                        else if (assChomage == 9.4m)
                        {
                            // The three higher values each map to one surcharge code; because the
                            // values are distinct, the order of these tests does not change the
                            // result.
                            codeChomage = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAcMajorée2);
                        }
                        else if (assChomage == 7.9m)
                        {
                            codeChomage = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAcMajorée3);
                        }
                        else if (assChomage == 6.9m)
                        {
                            codeChomage = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAcMajorée1);
                        }
                        else if (this.DebutPeriode >= System.Convert.ToDateTime("01/09/2022"))
                        {
                            // Any rate not listed above, including zero, lands in this branch or
                            // the next one, chosen by the period start.
                            codeChomage = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAcSurRémunérationsBrutesAprèsDéductionLimitées4FoisPlafondSs);
                        }
                        else
                        {
                            codeChomage = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAcSurRémunérationsBrutesAprèsDéductionLimitées4FoisPlafondSs);
                        }
                        // The assiette is the tranche sum for non-apprentices, while the
                        // unemployment base holds AssDeplaf, so the two may differ; tranches of
                        // 3000 and 400 give 3400 here. The line is sent even when MtAssChomage is
                        // zero.
                        list.Add(new C_Cotisation.C_CotisationData
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteContributionsAssuranceChômage,
                            ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                            MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                            MontantCotisation = current.MtAssChomage,
                            QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                            TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                            CodeCotisationIndividuelle = codeChomage,
                            Taux = assChomage
                        });
                        // The AGS line shares the unemployment base code and assiette. Only the
                        // amount and the rate differ.
                        list.Add(new C_Cotisation.C_CotisationData
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteContributionsAssuranceChômage,
                            ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                            MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                            MontantCotisation = current.MtAgs,
                            QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                            TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                            CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationAgs),
                            Taux = current.ToAgs
                        });
                    }
                    // A null MtPenUniv skips the block; when it holds a non-zero value, ToPenUniv
                    // must also have one.
                    if (current.MtPenUniv.HasValue && current.MtPenUniv.Value != 0m)
                    {
                        if (this.DebutPeriode < new DateTime(2019, 1, 1))
                        {
                            // Before the cut-over, apprentices again use BaseApprenti as assiette.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.BaseApprenti.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                                MontantCotisation = current.MtPenUniv.Value,
                                Taux = current.ToPenUniv.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationPenibiliteUniv)
                            });
                        }
                        else
                        {
                            // After the cut-over the line moves to the uncapped code, with
                            // Salaire_Brut for apprentices.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                                MontantCotisation = current.MtPenUniv.Value,
                                Taux = current.ToPenUniv.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.CotisationPenibiliteUniv)
                            });
                        }
                    }
                    // The general reduction is sent as a negative amount on the uncapped base. Its
                    // component type tells the receiver which SMIC amount was used for the
                    // calculation.
                    if (current.ReductionFillon != 0m)
                    {
                        // The assiette is the tranche sum even for apprentices, since this line
                        // does not test estApprenti. A ReductionFillon of 150 is sent as -150. The
                        // code is the uncapped one in every period, so before the threshold date
                        // it finds a base only when some record has a non-zero AssDeplaf.
                        list.Add(new C_Cotisation.C_CotisationData
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                            ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                            MontantAssiette = current.TrancheA + current.TrancheB + current.TrancheC,
                            MontantCotisation = -current.ReductionFillon,
                            QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                            TypeBaseComposant = C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculRéductionGeneraleCotisationsPatronalesSecuriteSociale,
                            CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.RéductionCotisationsFillon)
                        });
                    }
                    // RedLodeom is used twice: here as its own negative line, and in the pension
                    // block to choose between the LODEOM and the general reduction codes.
                    if (current.RedLodeom != 0m)
                    {
                        // Like the general reduction, this line always uses the tranche sum and
                        // the uncapped code; a RedLodeom of 80 is sent as -80.
                        list.Add(new C_Cotisation.C_CotisationData
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                            ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                            MontantAssiette = current.TrancheA + current.TrancheB + current.TrancheC,
                            MontantCotisation = -current.RedLodeom,
                            QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                            TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                            CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableDom)
                        });
                    }
                    // The CICE is computed from the whole list of the contract's records, not from
                    // the current one. When a contract has several records, it is therefore
                    // computed for each record, and AddToListSousGroupeBase keeps the first.
                    if (this.P_DsnDataService.P_ContratTravail.StatutCategorieAa != "G" && this.DebutPeriode < new DateTime(2019, 1, 1))
                    {
                        // montantSmic starts at zero and receives the SMIC amount through the ref
                        // argument of the next call.
                        decimal montantSmic = default(decimal);
                        // The whole record list is passed, not the current record, so every record
                        // that reaches this point triggers the same contract-wide calculation and
                        // may add its own CICE line to list.
                        decimal ciceMensuelParSalarieV = this.P_DsnDataService.F_GetCiceMensuelParSalarieV2(this.P_DsnDataService.P_ContratTravail.ListCotisationSalarieV2S, ref montantSmic);
                        if (ciceMensuelParSalarieV != 0m)
                        {
                            // The SMIC amount is returned through the ref argument and stored on
                            // the service only when the CICE is non-zero.
                            this.P_DsnDataService.P_MontantSmic = montantSmic;
                            // The base holds the CICE amount itself and the line below repeats it
                            // as its assiette, so a base of this code is always requested whenever
                            // a CICE line is added.
                            this.AddToListSousGroupeBase(new C_DeclarationSocialeNominative.C_BaseAssujettie
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteCréditImpôtCompétitivitéEmploi,
                                MontantBaseAssujettie = new decimal?(ciceMensuelParSalarieV),
                                RattachementDateDebut = new DateTime?(this.DebutPeriode),
                                RattachementDateFin = new DateTime?(this.FinPeriode)
                            });
                            // The CICE line carries only an assiette, with no amount and no rate.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteCréditImpôtCompétitivitéEmploi,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = ciceMensuelParSalarieV,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculCréditImpôtCompétitivitéEmploi
                            });
                        }
                    }
                    // The forfait social block is gated on its amount MtForfsoc; its base and its
                    // line both use AssForfsoc.
                    if (current.MtForfsoc != 0m)
                    {
                        this.AddToListSousGroupeBase(new C_DeclarationSocialeNominative.C_BaseAssujettie
                        {
                            MontantBaseAssujettie = new decimal?(current.AssForfsoc),
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteForfaitSocial8Pc,
                            RattachementDateDebut = new DateTime?(this.DebutPeriode),
                            RattachementDateFin = new DateTime?(this.FinPeriode)
                        });
                        // This line has no rate; only the assiette and the amount are set.
                        list.Add(new C_Cotisation.C_CotisationData
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteForfaitSocial8Pc,
                            ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                            MontantAssiette = current.AssForfsoc,
                            MontantCotisation = current.MtForfsoc,
                            QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                            TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                            CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ContributionForfaitSocial)
                        });
                    }
                    // A null MtForfsocbis counts as non-zero here, so the block runs and then
                    // reads AssForfsocbis.Value and MtForfsocbis.Value.
                    decimal? mtForfsocbis = current.MtForfsocbis;
                    // This zero is reused by the later nullable comparisons in this iteration.
                    decimal zero = 0m;
                    // This test is false only when the value is present and equal to zero.
                    if (!(mtForfsocbis.GetValueOrDefault() == zero & mtForfsocbis.HasValue))
                    {
                        // The base amount is the nullable AssForfsocbis passed as is, whereas the
                        // line below reads its Value.
                        this.AddToListSousGroupeBase(new C_DeclarationSocialeNominative.C_BaseAssujettie
                        {
                            MontantBaseAssujettie = current.AssForfsocbis,
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteForfaitSocial20Pc,
                            RattachementDateDebut = new DateTime?(this.DebutPeriode),
                            RattachementDateFin = new DateTime?(this.FinPeriode)
                        });
                        // This line carries the same contribution code as the earlier forfait
                        // social line; only its base code differs, which keeps the two under
                        // separate bases.
                        list.Add(new C_Cotisation.C_CotisationData
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteForfaitSocial20Pc,
                            ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                            MontantAssiette = current.AssForfsocbis.Value,
                            MontantCotisation = current.MtForfsocbis.Value,
                            QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                            TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                            CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ContributionForfaitSocial)
                        });
                    }
                    // The overtime lines take their assiette from the contract, not from the
                    // record. The number of overtime hours is carried in the Taux field.
                    if (current.MtRedHsupPat != 0m)
                    {
                        // MontantHeureSup comes from the contract, so each record with a non-zero
                        // MtRedHsupPat sends the contract's full overtime amount as assiette, and
                        // a contract with two such records sends it twice.
                        if (this.DebutPeriode < new DateTime(2019, 1, 1))
                        {
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = (estApprenti ? C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée : C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée),
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = this.P_DsnDataService.P_ContratTravail.MontantHeureSup,
                                MontantCotisation = -current.MtRedHsupPat,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.DéductionPatronaleTitreHeuresSupplémentaires),
                                Taux = current.NbHSup
                            });
                        }
                        else
                        {
                            // After the cut-over the employer deduction joins the employee
                            // deduction on the uncapped code.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = this.P_DsnDataService.P_ContratTravail.MontantHeureSup,
                                MontantCotisation = -current.MtRedHsupPat,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.DéductionPatronaleTitreHeuresSupplémentaires),
                                Taux = current.NbHSup
                            });
                        }
                    }
                    // The employee deduction uses the uncapped code in every period, unlike the
                    // employer deduction above, which uses the capped code before the cut-over.
                    if (current.MtRedHsupSal != 0m)
                    {
                        // The amount is negated: an MtRedHsupSal of 25 goes out as -25, with
                        // NbHSup in Taux.
                        list.Add(new C_Cotisation.C_CotisationData
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                            ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                            MontantAssiette = this.P_DsnDataService.P_ContratTravail.MontantHeureSup,
                            MontantCotisation = -current.MtRedHsupSal,
                            QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                            TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                            CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.DéductionSalarialeTitreHeuresSupplémentaires),
                            Taux = current.NbHSup
                        });
                    }
                    // The rates are fetched for every record, even though they are only used from
                    // the cut-over onward.
                    var tauxV = this.P_DsnDataService.F_GetTauxV2(this.DebutPeriode);
                    // Before the cut-over this whole block is skipped, so this method produces no
                    // complementary-pension line for those periods.
                    if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                    {
                        // From the cut-over onward, all complementary-pension amounts are summed
                        // into one unified line, and so are their employee and employer rates. For
                        // example, amounts of 80 and 20 with rates of 3.15 + 4.72 and 0.86 + 1.29
                        // give one line of 100 at a rate of 10.02.
                        decimal montantRetraite = default(decimal);
                        decimal tauxRetraite = default(decimal);
                        // A component adds its rate parts only when its amount is non-zero. For
                        // example, MtArccoNonCadre1 = 80 and MtArccoNonCadre2 = 0 give an amount
                        // of 80 and a rate made of the first component's two parts only.
                        if (current.MtArccoNonCadre1 != 0m)
                        {
                            montantRetraite += current.MtArccoNonCadre1;
                            tauxRetraite += tauxV.tc_arcco_non_cadre_1_po + tauxV.tc_arcco_non_cadre_1_pp;
                        }
                        if (current.MtArccoNonCadre2 != 0m)
                        {
                            montantRetraite += current.MtArccoNonCadre2;
                            tauxRetraite += tauxV.tc_arcco_non_cadre_2_po + tauxV.tc_arcco_non_cadre_2_pp;
                        }
                        // Each AGFF amount is added with its own pair of rates read from tauxV.
                        if (current.MtAgffA != 0m)
                        {
                            montantRetraite += current.MtAgffA;
                            tauxRetraite += tauxV.tc_agff_A_po + tauxV.tc_agff_A_pp;
                        }
                        if (current.MtAgffB != 0m)
                        {
                            montantRetraite += current.MtAgffB;
                            tauxRetraite += tauxV.tc_agff_non_cadre_2_po + tauxV.tc_agff_non_cadre_2_pp;
                        }
                        // APEC is counted only for managerial status.
                        if (current.MtApec != 0m && C_DeclarationSocialeNominative.F_EstCadre(this.P_DsnDataService.P_ContratTravail.StatutCategorieAa))
                        {
                            montantRetraite += current.MtApec;
                            tauxRetraite += tauxV.tc_apec_B_po + tauxV.tc_apec_B_pp;
                        }
                        // CET is counted only when the uncapped base differs from the capped base,
                        // which means pay above the ceiling.
                        if (current.MtCet != 0m && current.AssDeplaf != current.AssPlaf)
                        {
                            montantRetraite += current.MtCet;
                            tauxRetraite += tauxV.tc_cet_cadre_ABC_po + tauxV.tc_cet_cadre_ABC_pp;
                        }
                        // Declared once for both branches below; it only holds a copy of the
                        // record's nullable reduction for the zero test.
                        decimal? reduction_Retraire_Complementaire;
                        // A non-zero LODEOM reduction changes only the code of the pension
                        // reduction line. The unified contribution line is the same in both
                        // branches.
                        if (current.RedLodeom != 0m)
                        {
                            // The unified line and the reduction line are independent: a zero sum
                            // skips only the unified line, and the reduction can still be sent on
                            // its own.
                            if (montantRetraite != 0m)
                            {
                                // The unified line uses the AgircArrco valuation instead of Urssaf
                                // and carries the summed rate, for example 10.02 in the earlier
                                // example.
                                list.Add(new C_Cotisation.C_CotisationData
                                {
                                    CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                    ModaliteValorisation = C_Enum.EModaliteValorisation.AgircArrco,
                                    MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                                    MontantCotisation = montantRetraite,
                                    QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                    Taux = tauxRetraite,
                                    TypeBaseComposant = C_Enum.ETypeBaseComposant.ContributionsPatronalesRégimesComplémentairesRetraite,
                                    CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.MontantDeCotisationRégimeUnifiéAgirc_Arrco_Apec)
                                });
                            }
                            // The reduction line is added only when
                            // Reduction_Retraire_Complementaire has a value and that value is not
                            // zero.
                            if (current.Reduction_Retraire_Complementaire.HasValue)
                            {
                                reduction_Retraire_Complementaire = current.Reduction_Retraire_Complementaire;
                                if (!(reduction_Retraire_Complementaire.GetValueOrDefault() == zero & reduction_Retraire_Complementaire.HasValue))
                                {
                                    // Starts from the default LODEOM scale code; the flag in
                                    // P_InfosPaye may replace it.
                                    C_Enum.ECodeCotisationIndividuelle codeLodeom = C_Enum.ECodeCotisationIndividuelle.ExonerationPatronales_lodeom_130_220_Agirc_Arrco;
                                    // The flag selects which LODEOM scale applies. Any value other
                                    // than "O" or "S" keeps the default scale.
                                    if (this.P_DsnDataService.P_InfosPaye.ip_renfort_lodeom == "O")
                                    {
                                        codeLodeom = C_Enum.ECodeCotisationIndividuelle.ExonerationPatronales_lodeom_170_270_Agirc_Arrco;
                                    }
                                    else if (this.P_DsnDataService.P_InfosPaye.ip_renfort_lodeom == "S")
                                    {
                                        codeLodeom = C_Enum.ECodeCotisationIndividuelle.ExonerationPatronales_lodeom_170_350_Agirc_Arrco;
                                    }
                                    // The reduction's assiette is the tranche sum even for
                                    // apprentices, and its amount is negated: a reduction of 45.20
                                    // goes out as -45.20.
                                    list.Add(new C_Cotisation.C_CotisationData
                                    {
                                        CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                        ModaliteValorisation = C_Enum.EModaliteValorisation.AgircArrco,
                                        MontantAssiette = current.TrancheA + current.TrancheB + current.TrancheC,
                                        MontantCotisation = -current.Reduction_Retraire_Complementaire.Value,
                                        QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                        TypeBaseComposant = C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculRéductionGeneraleCotisationsPatronalesSecuriteSociale,
                                        CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(codeLodeom)
                                    });
                                }
                            }
                        }
                        else
                        {
                            if (montantRetraite != 0m)
                            {
                                list.Add(new C_Cotisation.C_CotisationData
                                {
                                    CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                    ModaliteValorisation = C_Enum.EModaliteValorisation.AgircArrco,
                                    MontantAssiette = (estApprenti ? current.Salaire_Brut.Value : (current.TrancheA + current.TrancheB + current.TrancheC)),
                                    MontantCotisation = montantRetraite,
                                    QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                    Taux = tauxRetraite,
                                    TypeBaseComposant = C_Enum.ETypeBaseComposant.ContributionsPatronalesRégimesComplémentairesRetraite,
                                    CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.MontantDeCotisationRégimeUnifiéAgirc_Arrco_Apec)
                                });
                            }
                            if (current.Reduction_Retraire_Complementaire.HasValue)
                            {
                                reduction_Retraire_Complementaire = current.Reduction_Retraire_Complementaire;
                                if (!(reduction_Retraire_Complementaire.GetValueOrDefault() == zero & reduction_Retraire_Complementaire.HasValue))
                                {
                                    // Without LODEOM, the same negative reduction goes out under
                                    // the general Agirc-Arrco reduction code instead of a LODEOM
                                    // scale code.
                                    list.Add(new C_Cotisation.C_CotisationData
                                    {
                                        CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                        ModaliteValorisation = C_Enum.EModaliteValorisation.AgircArrco,
                                        MontantAssiette = current.TrancheA + current.TrancheB + current.TrancheC,
                                        MontantCotisation = -current.Reduction_Retraire_Complementaire.Value,
                                        QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                        TypeBaseComposant = C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculRéductionGeneraleCotisationsPatronalesSecuriteSociale,
                                        CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.RéductionGénéraleDesCotisationsPatronalesAgirc_Arrco)
                                    });
                                }
                            }
                        }
                    }
                    // CAE contracts always get a zero-amount exemption line on TrancheA, as a
                    // marker.
                    if (current.Contrat == "CAE")
                    {
                        // The marker attaches to the uncapped code in every period and carries
                        // zero for both amount and rate, so it adds nothing to any total.
                        list.Add(new C_Cotisation.C_CotisationData
                        {
                            CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                            ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                            MontantAssiette = current.TrancheA,
                            MontantCotisation = 0m,
                            Taux = 0m,
                            QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                            TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                            CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéContratAccèsEmploi)
                        });
                    }
                    // Before the cut-over, the apprentice exemption goes on the flat-rate base.
                    // From the cut-over onward it is sent twice, once on the capped base and once
                    // on the uncapped base. Its assiette is the gross salary minus BaseApprenti;
                    // for example, 1500 - 400 = 1100.
                    if (this.DebutPeriode < new DateTime(2019, 1, 1))
                    {
                        // No base with the flat-rate code is requested anywhere in this method.
                        // For these four contract codes, both Salaire_Brut and BaseApprenti must
                        // have values, or reading Value throws.
                        if (current.Contrat == "A" || current.Contrat == "APE")
                        {
                            // The difference is not clamped: a gross salary of 300 with
                            // BaseApprenti 400 gives an assiette of -100.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.BaseForfaitaireSoumiseCotisationsSécuritéSociale,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Salaire_Brut.Value - current.BaseApprenti.Value,
                                MontantCotisation = 0m,
                                Taux = 0m,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1979)
                            });
                        }
                        // N and APN take the Loi1987 exemption code, while A and APE take the
                        // Loi1979 one.
                        if (current.Contrat == "N" || current.Contrat == "APN")
                        {
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.BaseForfaitaireSoumiseCotisationsSécuritéSociale,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Salaire_Brut.Value - current.BaseApprenti.Value,
                                MontantCotisation = 0m,
                                Taux = 0m,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1987)
                            });
                        }
                    }
                    else
                    {
                        // From the cut-over onward each apprentice record sends two zero-amount
                        // lines with the same assiette, so the exemption appears under both the
                        // capped and the uncapped base.
                        if (current.Contrat == "A" || current.Contrat == "APE")
                        {
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Salaire_Brut.Value - current.BaseApprenti.Value,
                                MontantCotisation = 0m,
                                Taux = 0m,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1979)
                            });
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Salaire_Brut.Value - current.BaseApprenti.Value,
                                MontantCotisation = 0m,
                                Taux = 0m,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1979)
                            });
                        }
                        // The same pair of lines as for A and APE, with the Loi1987 exemption
                        // code.
                        if (current.Contrat == "N" || current.Contrat == "APN")
                        {
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBrutePlafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Salaire_Brut.Value - current.BaseApprenti.Value,
                                MontantCotisation = 0m,
                                Taux = 0m,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1987)
                            });
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Salaire_Brut.Value - current.BaseApprenti.Value,
                                MontantCotisation = 0m,
                                Taux = 0m,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1987)
                            });
                        }
                    }
                    // The training-tax and professional-training lines are produced only from norm
                    // PhaseV12 onward. Each one is emitted only when its amount is present and
                    // non-zero.
                    if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2022V1)
                    {
                        // NormeUtilisee is read through the C_DsnService type, not from the
                        // record, so within this loop the test gives the same answer for every
                        // record.
                        decimal? ctp992_TA = current.Ctp992_TA;
                        if (ctp992_TA.HasValue && !(ctp992_TA.GetValueOrDefault() == zero & ctp992_TA.HasValue))
                        {
                            // All four lines take Salaire_Brut.Value as assiette, so the gross
                            // salary must be set whenever one of these amounts is present and
                            // non-zero.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Salaire_Brut.Value,
                                MontantCotisation = current.Ctp992_TA.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                Taux = current.Taux_TaxeApprentissage,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.TaxeDApprentissage)
                            });
                        }
                        decimal? ctp959_FP_inf = current.Ctp959_FP_inf11;
                        if (ctp959_FP_inf.HasValue && !(ctp959_FP_inf.GetValueOrDefault() == zero & ctp959_FP_inf.HasValue))
                        {
                            // Ctp959_FP_inf11 and Ctp971_FP_sup11 share a code and the rate
                            // Taux_Formation_Continue, so if both are non-zero, two lines with the
                            // same code are sent.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Salaire_Brut.Value,
                                MontantCotisation = current.Ctp959_FP_inf11.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                Taux = current.Taux_Formation_Continue,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.FormationProfessionnelle)
                            });
                        }
                        decimal? ctp971_FP_sup = current.Ctp971_FP_sup11;
                        if (ctp971_FP_sup.HasValue && !(ctp971_FP_sup.GetValueOrDefault() == zero & ctp971_FP_sup.HasValue))
                        {
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Salaire_Brut.Value,
                                MontantCotisation = current.Ctp971_FP_sup11.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                Taux = current.Taux_Formation_Continue,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.FormationProfessionnelle)
                            });
                        }
                        decimal? ctp987_FP_cdd = current.Ctp987_FP_cdd;
                        if (ctp987_FP_cdd.HasValue && !(ctp987_FP_cdd.GetValueOrDefault() == zero & ctp987_FP_cdd.HasValue))
                        {
                            // The CDD amount has its own code and its own rate,
                            // Taux_Formation_Continue_CDD.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Salaire_Brut.Value,
                                MontantCotisation = current.Ctp987_FP_cdd.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                Taux = current.Taux_Formation_Continue_CDD,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.FormationProfessionnelleCDD)
                            });
                        }
                    }
                    // For one month only, each payslip element with this rubric found in the
                    // database is sent as a negative amount with a zero assiette.
                    if (this.DebutPeriode >= System.Convert.ToDateTime("01/12/2021") && this.DebutPeriode < System.Convert.ToDateTime("01/01/2022"))
                    {
                        // The parameters are added to the shared command without being cleared
                        // first. This relies on AjouterParam or the command state from the
                        // previous use.
                        this.P_ClassBd.Cmd.CommandText = "select * from elem_paye where   ep_sal=@sal and ep_emploi=@emp and ep_num_paye=@npaye and ep_rub=730";
                        // The three parameters select rows for the current record's employee, job
                        // and payslip number, so each record runs its own query.
                        this.P_ClassBd.AjouterParam("@sal", current.NumeroSalarie);
                        this.P_ClassBd.AjouterParam("@emp", current.NumeroEmploi);
                        this.P_ClassBd.AjouterParam("@npaye", current.NumeroPaye);
                        DataTable dataTable = new DataTable();
                        // The adapter reuses the shared command as its select command before
                        // filling the table.
                        this.P_ClassBd.DataAdapter.SelectCommand = this.P_ClassBd.Cmd;
                        this.P_ClassBd.DataAdapter.Fill(dataTable);
                        // When no row matches, nothing is added; several rows add one line each.
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            // Convert.ToDecimal throws on a database null, so ep_montant must hold
                            // a number in every row. A row with ep_montant 40 gives a line of -40,
                            // with a zero assiette and a zero rate.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = 0m,
                                MontantCotisation = -System.Convert.ToDecimal(dataRow["ep_montant"]),
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                Taux = 0m,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.PotentiellleNouvelleCotisation)
                            });
                        }
                    }
                    // Once the amount is present and non-zero, Base_indem_rupconv_retr and
                    // Taux_indem_rupconv_retr must also have values.
                    if (current.Mt_indem_rupconv_retr.HasValue)
                    {
                        decimal? mt_indem_rupconv_retr = current.Mt_indem_rupconv_retr;
                        if (!(mt_indem_rupconv_retr.GetValueOrDefault() == zero & mt_indem_rupconv_retr.HasValue))
                        {
                            // The line uses the uncapped code in every period, with its own base
                            // and rate rather than the tranche sum.
                            list.Add(new C_Cotisation.C_CotisationData
                            {
                                CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf,
                                MontantAssiette = current.Base_indem_rupconv_retr.Value,
                                MontantCotisation = current.Mt_indem_rupconv_retr.Value,
                                QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(C_Enum.ECodeCotisationIndividuelle.ContributionSurIndemnitésMiseRetraite),
                                Taux = current.Taux_indem_rupconv_retr.Value
                            });
                        }
                    }
                }
                // This step runs for one exact period start only, and once per contract rather
                // than once per contribution record. The bases it adds carry the start and end
                // dates of earlier payslips, not this period's dates, so the grouping loop at the
                // end sends them to the else branch.
                if (this.DebutPeriode == new DateTime(2020, 6, 1))
                {
                    // The employee number is taken from the contract, not from a record, which is
                    // why this step sits outside the record loop.
                    int numeroSalarie = this.P_DsnDataService.P_ContratTravail.NumeroSalarie;
                    // The employee is registered in the establishment-level table only once. The
                    // check prevents a duplicate-key exception when this runs again.
                    if (!C_SousGroupeEtablissementAffectation.tab_sal_lode.ContainsKey(numeroSalarie))
                    {
                        // tab_sal_lode is reached through the class name, so it is shared by every
                        // instance; the employee number is stored as both key and value.
                        C_SousGroupeEtablissementAffectation.tab_sal_lode.Add(numeroSalarie, numeroSalarie);
                    }
                    // This step uses the ClassBd of C_DataService, not the P_ClassBd used inside
                    // the record loop.
                    ClassBD classBd = C_DataService.ClassBd;
                    // Clearing first means only @salaaa is bound, whatever an earlier query left
                    // on the command.
                    classBd.Cmd.Parameters.Clear();
                    classBd.AjouterParam("@salaaa", numeroSalarie);
                    // This query reads every earlier payslip of the employee whose period lies
                    // within the window given here, oldest first.
                    classBd.Cmd.CommandText = " select * from cotisation_sal join paye on paye_id=cotsal_num_paye  and cotsal_num_sala=@salaaa   and paye_debut_periode>='01/01/2020' and paye_fin_periode<'01/06/2020'   order by cotsal_num_paye asc ";
                    DataTable dataTable2 = new DataTable();
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(dataTable2);
                    // Rows come oldest payslip first, so later rows overwrite P_MontantSmic, and
                    // their bases and lines are appended after earlier ones.
                    foreach (DataRow dataRow2 in dataTable2.Rows)
                    {
                        // Each row's own period start and end become the attachment dates of its
                        // base and the debutPeriode of its line, which is what pairs them in the
                        // grouping loop.
                        DateTime debutPeriode = System.Convert.ToDateTime(dataRow2["paye_debut_periode"]);
                        DateTime finPeriode = System.Convert.ToDateTime(dataRow2["paye_fin_periode"]);
                        // Convert.ToDecimal throws on a database null, so these three columns must
                        // hold numbers in every row read.
                        decimal salaireBrut = System.Convert.ToDecimal(dataRow2["cotsal_salaire_brut"]);
                        decimal montantLodeom = System.Convert.ToDecimal(dataRow2["cotsal_montant_lodeom"]);
                        decimal reductionRetraite = System.Convert.ToDecimal(dataRow2["cotsal_reduction_retraite"]);
                        // An earlier payslip is carried over only when both its LODEOM amount and
                        // its pension reduction are non-zero. Its base is sent with a zero amount.
                        if (montantLodeom != 0m && reductionRetraite != 0m)
                        {
                            C_DeclarationSocialeNominative.C_BaseAssujettie baseLodeom = new C_DeclarationSocialeNominative.C_BaseAssujettie();
                            decimal montantBaseAssujettie = default(decimal);
                            // The back-dated base is sent with an amount of zero; the earlier
                            // salary appears only as the assiette of its reduction line.
                            baseLodeom.MontantBaseAssujettie = new decimal?(montantBaseAssujettie);
                            baseLodeom.CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée;
                            // Because these dates differ from DebutPeriode, the grouping loop
                            // treats the base as back-dated.
                            baseLodeom.RattachementDateDebut = new DateTime?(debutPeriode);
                            baseLodeom.RattachementDateFin = new DateTime?(finPeriode);
                            // Each qualifying payslip passes its own base, so three earlier
                            // payslips give three bases with different start dates.
                            this.AddToListSousGroupeBase(baseLodeom);
                            // The outer test already requires a non-zero reductionRetraite, so
                            // this block runs for every payslip that got a base.
                            if (reductionRetraite != 0m)
                            {
                                // The scale code is chosen by the same P_InfosPaye flag as in the
                                // pension block of the record loop.
                                C_Enum.ECodeCotisationIndividuelle codeLodeomPeriode = C_Enum.ECodeCotisationIndividuelle.ExonerationPatronales_lodeom_130_220_Agirc_Arrco;
                                if (this.P_DsnDataService.P_InfosPaye.ip_renfort_lodeom == "O")
                                {
                                    codeLodeomPeriode = C_Enum.ECodeCotisationIndividuelle.ExonerationPatronales_lodeom_170_270_Agirc_Arrco;
                                }
                                else if (this.P_DsnDataService.P_InfosPaye.ip_renfort_lodeom == "S")
                                {
                                    codeLodeomPeriode = C_Enum.ECodeCotisationIndividuelle.ExonerationPatronales_lodeom_170_350_Agirc_Arrco;
                                }
                                // The SMIC amount is overwritten on every payslip that is carried
                                // over, so the last one processed, the most recent, wins.
                                this.P_DsnDataService.P_MontantSmic = salaireBrut;
                                // Setting debutPeriode keeps this line out of the current-period
                                // branch of the grouping loop and lets the else branch match it to
                                // the base with the same start date. For example, a payslip with
                                // gross 1600 and reduction 55 gives a line with assiette 1600 and
                                // amount -55.
                                list.Add(new C_Cotisation.C_CotisationData
                                {
                                    CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée,
                                    ModaliteValorisation = C_Enum.EModaliteValorisation.AgircArrco,
                                    MontantAssiette = salaireBrut,
                                    MontantCotisation = -reductionRetraite,
                                    QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette,
                                    TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien,
                                    CodeCotisationIndividuelle = new C_Enum.ECodeCotisationIndividuelle?(codeLodeomPeriode),
                                    debutPeriode = new DateTime?(debutPeriode)
                                });
                            }
                        }
                    }
                }
                // Sub-groups are created in the order of ListBaseAssujettie, and the LINQ filters
                // keep the insertion order of list, so lines appear under each base in the order
                // they were added.
                foreach (C_DeclarationSocialeNominative.C_BaseAssujettie current3 in this.ListBaseAssujettie)
                {
                    DateTime? rattachementDateDebut = current3.RattachementDateDebut;
                    DateTime dateDebut = this.DebutPeriode;
                    // A base falls in this branch only when its attachment start is set and equals
                    // the current period start. A base with no start date, or with an earlier
                    // start, goes to the else branch.
                    if (rattachementDateDebut.HasValue ? (rattachementDateDebut.HasValue ? (rattachementDateDebut.GetValueOrDefault() == dateDebut) : true) : false)
                    {
                        // The empty list created here is discarded; the query result replaces it
                        // right away.
                        List<C_Cotisation.C_CotisationData> list2 = new List<C_Cotisation.C_CotisationData>();
                        // Lines that carry a debutPeriode belong to an earlier payslip and are
                        // left out here. Without that filter they would be counted twice, once
                        // under the current base and once under their back-dated base.
                        list2 = (from e in list
                                 where e.CodeBaseAssujettie == current3.CodeBaseAssujettie && !e.debutPeriode.HasValue
                                 select e).ToList<C_Cotisation.C_CotisationData>();
                        // The tag string only labels this sub-group. It tells a base dated to the
                        // current period apart from a back-dated base built at 992.
                        C_DeclarationSocialeNominative.C_SousGroupeBase c_SousGroupeBase = new C_DeclarationSocialeNominative.C_SousGroupeBase(current3, list2, this.P_DsnDataService, "S21.G00.50 Versement Individu 04");
                        // Each sub-group goes into both ListBases and the inherited
                        // P_ListSousGroupe.
                        this.ListBases.Add(c_SousGroupeBase);
                        base.P_ListSousGroupe.Add(c_SousGroupeBase);
                    }
                    else
                    {
                        // The lines taken here are only those whose debutPeriode equals the base's
                        // attachment start. Only the catch-up loop sets debutPeriode, so each
                        // back-dated base gets only the reductions of its own earlier payslip.
                        List<C_Cotisation.C_CotisationData> list3 = new List<C_Cotisation.C_CotisationData>();
                        // The comparison is lifted nullable equality, so a base with no start date
                        // would match only undated lines, and a dated base only lines carrying the
                        // same date.
                        list3 = (from e in list
                                 where e.CodeBaseAssujettie == current3.CodeBaseAssujettie && e.debutPeriode == current3.RattachementDateDebut
                                 select e).ToList<C_Cotisation.C_CotisationData>();
                        // Back-dated bases are labelled with this separate tag.
                        C_DeclarationSocialeNominative.C_SousGroupeBase c_SousGroupeBase2 = new C_DeclarationSocialeNominative.C_SousGroupeBase(current3, list3, this.P_DsnDataService, "S21.G00.50 Versement Individu 05");
                        // Back-dated sub-groups go into the same two lists, interleaved with
                        // current-period ones according to the base order.
                        this.ListBases.Add(c_SousGroupeBase2);
                        base.P_ListSousGroupe.Add(c_SousGroupeBase2);
                    }
                }
            }
        }
    }
}
