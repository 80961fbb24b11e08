/*
 * Builds DSN block S21.G00.79 (composant de base assujettie). The constructors set the group's
 * code, label and usage and report progress through P_DelegateSendMessageSplashScreen. They then
 * create rubriques only when the amount is non-zero or the valorisation mode is
 * OrganismeComplémentaire. When created, the type and amount rubriques are always present, while
 * the two period dates appear only under the Phase2V1 norm and only when supplied. Each rubrique
 * appends itself to P_ListRubrique, so the list order is type, start date, end date, amount. The
 * nested date and amount classes mirror those of S21.G00.78 but are separate types with .79 codes.
 */
using System;
using System.Collections.Generic;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        public class C_SousGroupeBaseComposant : C_SousGroupe
        {
            #region Rubriques

            /// <summary>
            /// Stays null when the constructor skips the rubriques, so code reading these
            /// properties must allow for null; the same holds for the three below.
            /// </summary>
            public C_RubriqueType P_Type { get; set; }

            /// <summary>
            /// Also null under any norm other than Phase2V1, or when no start date was passed, even
            /// when the type and amount were created.
            /// </summary>
            public C_RubriqueRattachementDateDebut P_RattachementDateDebut { get; set; }

            public C_RubriqueRattachementDateFin P_RattachementDateFin { get; set; }

            public C_RubriqueMontantDeComposantDeBaseAssujettie P_Montant { get; set; }

            #endregion

            #region Constructeurs

            /// <summary>
            /// Example: a zero amount with any other valorisation mode yields a group with its code
            /// and label but an empty rubrique list and four null properties. The same zero amount
            /// under OrganismeComplémentaire yields a type rubrique and an amount rubrique holding
            /// the adjusted zero.
            /// </summary>
            public C_SousGroupeBaseComposant(C_Enum.ETypeBaseComposant typeBaseComposant, DateTime? rattachementDateDebut
                                             , DateTime? rattachementDateFin, decimal montantComposantBaseAssujetie, C_DataService dsnDataService, C_Enum.EModaliteValorisation modaliteValorisation) : base(dsnDataService)
            {
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                this.P_GroupeCode = "S21.G00.79";
                this.P_GroupeLibelle = string.Format("Composant de base assujettie {0}", typeBaseComposant.GetDescription());
                // The progress message goes out before the amount check, so it is sent even for a
                // group that ends up empty.
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));
                // n'inscrire que si <> 0 ou si modalité de valorisation = OrganismeComplémentaire
                if (montantComposantBaseAssujetie != 0 || modaliteValorisation == C_Enum.EModaliteValorisation.OrganismeComplémentaire)
                {
                    this.P_Type = new C_RubriqueType(typeBaseComposant, this.P_ListRubrique);
                    // This reads the global C_DsnService.NormeUtilisee, not any value on this
                    // object, and tests for equality. Every other version, including later ones,
                    // therefore omits both dates.
                    if (C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        // This class declares no P_ListRubrique of its own, so base.P_ListRubrique
                        // and this.P_ListRubrique name the same list. The nullable cast cannot
                        // throw here because the null check comes first.
                        if (rattachementDateDebut != null) this.P_RattachementDateDebut = new C_RubriqueRattachementDateDebut((DateTime)rattachementDateDebut, base.P_ListRubrique);
                        if (rattachementDateFin != null) this.P_RattachementDateFin = new C_RubriqueRattachementDateFin((DateTime)rattachementDateFin, base.P_ListRubrique);
                    }
                    this.P_Montant = new C_RubriqueMontantDeComposantDeBaseAssujettie(montantComposantBaseAssujetie, this.P_ListRubrique);
                }
            }
            /// <summary>
            /// Behaves like the constructor above; only the label differs, gaining a regularisation
            /// suffix. With mLibelleRegul = "X" the label ends in " - Regul X -". A null
            /// mLibelleRegul concatenates as empty text, leaving " - Regul  -".
            /// </summary>
            public C_SousGroupeBaseComposant(C_Enum.ETypeBaseComposant typeBaseComposant, DateTime? rattachementDateDebut
                                            , DateTime? rattachementDateFin, decimal montantComposantBaseAssujetie, C_DataService dsnDataService, C_Enum.EModaliteValorisation modaliteValorisation, string mLibelleRegul) : base(dsnDataService)
            {
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                this.P_GroupeCode = "S21.G00.79";
                this.P_GroupeLibelle = string.Format("Composant de base assujettie {0}", typeBaseComposant.GetDescription()) + " - Regul " + mLibelleRegul + " -";
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));
                // n'inscrire que si <> 0 ou si modalité de valorisation = OrganismeComplémentaire
                if (montantComposantBaseAssujetie != 0 || modaliteValorisation == C_Enum.EModaliteValorisation.OrganismeComplémentaire)
                {
                    this.P_Type = new C_RubriqueType(typeBaseComposant, this.P_ListRubrique);
                    if (C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        if (rattachementDateDebut != null) this.P_RattachementDateDebut = new C_RubriqueRattachementDateDebut((DateTime)rattachementDateDebut, base.P_ListRubrique);
                        if (rattachementDateFin != null) this.P_RattachementDateFin = new C_RubriqueRattachementDateFin((DateTime)rattachementDateFin, base.P_ListRubrique);
                    }
                    this.P_Montant = new C_RubriqueMontantDeComposantDeBaseAssujettie(montantComposantBaseAssujetie, this.P_ListRubrique);
                }
            }
            #endregion

            #region Classes

            /// <summary>
            /// Type rubrique S21.G00.79.001: it stores the enum and maps it to its code only on
            /// demand.
            /// </summary>
            public class C_RubriqueType : C_Rubrique
            {
                #region Propriétés

                public C_Enum.ETypeBaseComposant Valeur { get; set; }

                #endregion

                #region Méthodes

                /// <summary>
                /// Maps each listed type to its DSN code; the codes jump from 06 to 10 and from 24
                /// to 90.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculRéductionGeneraleCotisationsPatronalesSecuriteSociale:
                            return "01";

                        case C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculCréditImpôtCompétitivitéEmploi:
                            return "02";

                        case C_Enum.ETypeBaseComposant.ContributionsPatronalesRégimesComplémentairesRetraite:
                            return "03";

                        case C_Enum.ETypeBaseComposant.ContributionsPatronalesDestinéesFinancementPrestationsPrévoyanceComplémentaire:
                            return "04";

                        case C_Enum.ETypeBaseComposant.ContributionsPatronalesDestinéesFinancementPrestationsRetraiteSupplémentaire:
                            return "05";

                        case C_Enum.ETypeBaseComposant.PlafondCalculéSalariéPolyEmployeurs:
                            return "06";

                        case C_Enum.ETypeBaseComposant.SalaireBrutPrévoyance:
                            return "10";

                        case C_Enum.ETypeBaseComposant.TrancheAPrévoyance:
                            return "11";

                        case C_Enum.ETypeBaseComposant.Tranche2Prévoyance:
                            return "12";

                        case C_Enum.ETypeBaseComposant.TrancheBPrévoyance:
                            return "13";

                        case C_Enum.ETypeBaseComposant.TrancheCPrévoyance:
                            return "14";

                        case C_Enum.ETypeBaseComposant.TranchePrévoyance:
                            return "15";

                        case C_Enum.ETypeBaseComposant.TrancheD1Prévoyance:
                            return "16";

                        case C_Enum.ETypeBaseComposant.BaseSpécifiquePrévoyance:
                            return "17";

                        case C_Enum.ETypeBaseComposant.BaseForfaitairePrévoyance:
                            return "18";

                        case C_Enum.ETypeBaseComposant.BaseFictivePrévoyanceReconstituée:
                            return "19";

                        case C_Enum.ETypeBaseComposant.MontantForfaitairePrévoyance:
                            return "20";

                        case C_Enum.ETypeBaseComposant.MontantPrévoyanceLibreOuExceptionnel:
                            return "21";

                        case C_Enum.ETypeBaseComposant.MontantIndemnitésJournalièresCrpcen:
                            return "22";

                        case C_Enum.ETypeBaseComposant.SansComposantBaseAssujettieEnPaie:
                            return "23";

                        case C_Enum.ETypeBaseComposant.Tranche2UnifiéePrévoyance:
                            return "24";

                        case C_Enum.ETypeBaseComposant.RetenueSurSalaire:
                            return "90";

                        case C_Enum.ETypeBaseComposant.BaseTaxeSalairesTauxNormal:
                            return "91";

                        // An unlisted type yields the placeholder text, which F_GetDsnValue
                        // outputs unchanged.
                        default:
                            return "non défini";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Valeur.GetDescription();
                }

                public override string F_GetDsnValue()
                {
                    // For TrancheAPrévoyance this yields S21.G00.79.001,'11'.
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                #endregion

                #region Constructeur

                /// <summary>
                /// The type is marked mandatory within the group, even though the group itself is
                /// conditional.
                /// </summary>
                public C_RubriqueType(C_Enum.ETypeBaseComposant typeBaseComposant, List<C_Rubrique> list)
                {
                    this.Valeur = typeBaseComposant;

                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;

                    this.P_RubriqueCode = "S21.G00.79.001";
                    this.P_RubriqueLibelle = "Type de composant de base assujettie";
                    list.Add(this);
                }

                #endregion
            }

            public sealed class C_RubriqueRattachementDateDebut : C_Rubrique
            {
                #region Constructeurs

                public C_RubriqueRattachementDateDebut(DateTime date, List<C_Rubrique> list)
                {
                    // Same eight-digit day, month, year text as the .78 dates, under code
                    // S21.G00.79.002.
                    P_Valeur = date.ToString("ddMMyyyy");

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                    P_RubriqueCode = "S21.G00.79.002";
                    P_RubriqueLibelle = "Date de début de période de rattachement";
                    list.Add(this);
                }

                #endregion

            }

            public sealed class C_RubriqueRattachementDateFin : C_Rubrique
            {
                #region Constructeurs

                public C_RubriqueRattachementDateFin(DateTime date, List<C_Rubrique> list)
                {
                    P_Valeur = date.ToString("ddMMyyyy");

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                    P_RubriqueCode = "S21.G00.79.003";
                    P_RubriqueLibelle = "Date de fin de période de rattachement";
                    list.Add(this);
                }

                #endregion

            }

            public sealed class C_RubriqueMontantDeComposantDeBaseAssujettie : C_Rubrique
            {
                #region Constructeurs

                public C_RubriqueMontantDeComposantDeBaseAssujettie(decimal montant, List<C_Rubrique> list)
                {
                    // As with the .78 amount, the value passes through InverserSigne_Declaration
                    // before normalisation. Note that the sub-group constructor's zero test runs
                    // on the amount before this step.
                    montant = C_DataService.InverserSigne_Declaration(montant);

                    P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(montant);

                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;

                    P_RubriqueCode = "S21.G00.79.004";
                    P_RubriqueLibelle = "Montant de composant de base assujettie";
                    list.Add(this);
                }

                #endregion

            }

            #endregion
        }
    }
}
