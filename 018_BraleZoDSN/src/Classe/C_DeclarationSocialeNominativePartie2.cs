/*
 * Builds the "Fin de contrat" block (S21.G00.62) of a nominative social declaration from a
 * C_ContratTravailFin, together with its nested "Préavis" block (S21.G00.63). The sub-group
 * constructor reads the contract-end data, the declaration nature on the data service and the norm
 * version in C_DsnService.NormeUtilisee, and creates one rubrique object for each value that
 * applies. Each rubrique constructor fills in its own code, label, usage and formatted value, then
 * appends itself to the list it is given, so the order of creation is the order in that list. Enum
 * and boolean rubriques keep a typed Valeur and turn it into its declared code only when asked.
 */
using BraleZo.DSN.DAL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using BraleZo.DSN.Services;


namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        #region CONTRAT ET FIN CONTRAT

        #region Fin de contrat

        ///// <summary>
        ///// Un sous-groupe qui correspond à l'ensemble des rubriques en fin de contrat
        ///// </summary>
        public partial class C_SousGroupeContratTravailFin : C_SousGroupe
        {
            /// <summary>
            /// Builds the end-of-contract block in a fixed order, because each rubrique appends
            /// itself to P_ListRubrique as it is created. Date and motif are always added. For a
            /// monthly declaration (DsnMensuelle) nothing else is added: no optional rubrique and
            /// no notice sub-group. For any other nature, each optional rubrique is added only when
            /// its nullable source has a value, and some depend on the norm version as well.
            /// </summary>
            public C_SousGroupeContratTravailFin(C_ContratTravailFin contratFin, C_DataService dsnDataService) : base(dsnDataService)
            {
                ContratFin = contratFin;
                // The block as a whole is conditional, but its first two rubriques are created
                // with Obligatoire usage, so they are present whenever the block exists.
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.62";
                P_GroupeLibelle = "Fin de contrat";
                // Passes a progress text through the delegate, here "Génération : Fin de contrat",
                // before any rubrique is created.
                P_DelegateSendMessageSplashScreen(String.Format("Génération : {0}", P_GroupeLibelle));



                // DateFin is a non-nullable DateTime on the source object, so this rubrique is
                // created every time the block is built.
                DateFin = new C_RubriqueDateFin(contratFin.DateFin, P_ListRubrique);
                // Motif must be created before the notice-duration step further down, because that
                // step reads Motif.Valeur to detect the CSP case.
                Motif = new C_RubriqueMotif(contratFin.MotifRuptureContrat, P_ListRubrique);

                //   Dans le cas d'un traitement mensuel, les rubriques qui suivent ne sont pas disponibles
                if (P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    #region 2. Date notification rupture
                    // HasValue guards the .Value access that follows. A null date simply leaves
                    // the DateNotificationRupture property unassigned, and nothing is added to the
                    // list.
                    if (contratFin.DateNotificationRupture.HasValue)
                    {
                        DateNotificationRupture = new C_RubriqueDateNotificationRupture(contratFin.DateNotificationRupture.Value, P_ListRubrique);
                    }
                    #endregion

                    #region 3. date convention
                    if (contratFin.DateConvention.HasValue)
                    {
                        DateConvention = new C_RubriqueDateConvention(contratFin.DateConvention.Value, P_ListRubrique);
                    }
                    #endregion

                    #region 4. Date Licenciement
                    if (contratFin.DateLicenciement.HasValue)
                    {
                        DateLicenciement = new C_RubriqueDateLicenciement(contratFin.DateLicenciement.Value, P_ListRubrique);
                    }
                    #endregion
                }

                #region 5. DJTP
                // This tests the nature through the constructor argument dsnDataService, while the
                // surrounding blocks test it through P_DsnDataService. Either way, a monthly
                // declaration never receives the Djtp rubrique.
                if (contratFin.Djtp.HasValue && dsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    Djtp = new C_RubriqueDjtp(contratFin.Djtp.Value, P_ListRubrique);
                }
                #endregion

                // Everything inside this block is reserved for non-monthly natures, the FCTU
                // signalement being one of them. The notice sub-group is also created only here.
                if (P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    #region 9. Transaction
                    if (contratFin.Transaction.HasValue)
                    {
                        Transaction = new C_RubriqueTransaction(contratFin.Transaction.Value, P_ListRubrique);
                    }
                    #endregion

                    #region 10. DIF 2020
                    // The comparison uses the numeric order of ENumeroVersionNormeUtilisee. Any
                    // version declared before Annee2021V1 counts as pre-2021, and only then are
                    // unused DIF hours reported.
                    if (C_DsnService.NormeUtilisee < C_Enum.ENumeroVersionNormeUtilisee.Annee2021V1) {
                        // Retiré du déclaratif à partir des normes 2021
                        if (contratFin.NbHeuresDif.HasValue) {
                            NbHeuresDif = new C_RubriqueNbHeuresDif(contratFin.NbHeuresDif.Value, P_ListRubrique);
                        }
                    }
                    #endregion

                    #region 11. Durée de préavis
                    // The notice duration is written in two cases: with a norm older than
                    // Annee2021V1 for any motif, or with Annee2021V1 or later only when the motif
                    // is the CSP economic rupture. In every other case the value is silently
                    // dropped, even when it is present.
                    if (contratFin.DureePreavis.HasValue) {
                        // Example: with a 2021 norm and motif Démission, neither branch matches,
                        // so DureePreavis stays unassigned.
                        if ((C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2021V1) && (Motif.Valeur == C_Enum.EMotifRuptureContrat.RupturePourMotifEconomiqueDansCadreContratSécurisationProfessionnelleCsp))
                        {
                            DureePreavis = new C_RubriqueDureePreavis(contratFin.DureePreavis.Value, P_ListRubrique);
                        }
                        // Retiré du déclaratif à partir des normes 2021 hors CSP
                        else if (C_DsnService.NormeUtilisee < C_Enum.ENumeroVersionNormeUtilisee.Annee2021V1)
                        {
                            // The pre-2021 branch has no motif condition, so under older norms any
                            // supplied duration is declared.
                            DureePreavis = new C_RubriqueDureePreavis(contratFin.DureePreavis.Value, P_ListRubrique);
                        }
                    }
                    #endregion

                    #region 12. SalaireHoraireNet 2020
                    // Retiré du déclaratif à partir des normes 2021
                    if (contratFin.SalaireHoraireNet.HasValue)
                    {
                        // The net hourly salary is declared only under norms older than
                        // Annee2021V1. A value supplied under a later norm is ignored.
                        if (C_DsnService.NormeUtilisee < C_Enum.ENumeroVersionNormeUtilisee.Annee2021V1)
                        {
                            SalaireHoraireNet = new C_RubriqueSalaireHoraireNet(contratFin.SalaireHoraireNet.Value, P_ListRubrique);
                        }
                    }
                    #endregion

                    #region 13. Montant Indemnite
                    // The indemnity amount depends on no norm version. Its only conditions are
                    // that the nature is not monthly and that a value is present.
                    if (contratFin.MontantIndemnite.HasValue)
                    {
                        MontantIndemnite = new C_RubriqueMontantIndemnite(contratFin.MontantIndemnite.Value, P_ListRubrique);
                    }
                    #endregion

                    #region 17. STATUT PARTICULIER
                    // StatutParticulier is a nullable enum on the source. Its value is then
                    // encoded as a two-digit code by RubriqueStatutParticulier.
                    if (contratFin.StatutParticulier.HasValue)
                    {
                        StatutParticulier = new RubriqueStatutParticulier(contratFin.StatutParticulier.Value, P_ListRubrique);
                    }
                    #endregion

                    #region SousGroupe 4 Prévis Fin de contrat
                    // Reads contratFin.Preavis without a null check and passes its three members
                    // to the notice sub-group. DateDebut is non-nullable on C_PreavisFinContrat,
                    // so it always arrives as a present value.
                    C_SousGroupePreavis preavis = new C_SousGroupePreavis(contratFin.Preavis.PreavisType, contratFin.Preavis.DateDebut, contratFin.Preavis.DateFin, P_DsnDataService);
                    // The notice block is registered as a child sub-group, not as a rubrique, so
                    // it sits in P_ListSousGroupe beside this block's own rubriques.
                    P_ListSousGroupe.Add(preavis);
                    #endregion

                    // Only the FCTU signalement nature gets the reference-month rubrique. Other
                    // non-monthly natures stop after the notice sub-group.
                    if (dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                    {
                        #region 20- Mois DSN 
                        // The month is taken from the contract end date. The rubrique itself turns
                        // it into the first day of that month.
                        MoisDSNmensuellePortantDerniersElementsFCTU =
                            new C_RubriqueMoisDSNmensuellePortantDerniersElementsFCTU(contratFin.DateFin, P_ListRubrique);
                        #endregion
                    }
                }
            }

            /// <summary>
            /// Mandatory end date, stored as an already formatted string. "ddMMyyyy" means
            /// two-digit day, two-digit month and four-digit year with no separators, so the 7th of
            /// September renders as 0709 followed by the year.
            /// </summary>
            public sealed class C_RubriqueDateFin : C_Rubrique
            {
                public C_RubriqueDateFin(DateTime date, List<C_Rubrique> list)
                {
                    // Formatting happens once, at construction. Changing the source date
                    // afterwards does not change P_Valeur.
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.62.001";
                    P_RubriqueLibelle = "Date de fin du contrat";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Keeps the rupture motif as an enum, not as a string. Its declared code is produced
            /// on demand by F_ValeurToString, and its label by F_ValeurToDescription.
            /// </summary>
            public class C_RubriqueMotif : C_Rubrique
            {
                public C_Enum.EMotifRuptureContrat Valeur { get; set; }

                /// <summary>
                /// Writes the enum's underlying integer, left-padded with zeros to three
                /// characters. An underlying value of 14 becomes "014", while values of 100 or more
                /// are written unpadded.
                /// </summary>
                public override string F_ValeurToString()
                {
                    return Convert.ToString((int)Valeur).PadLeft(3,'0');
                }

                /// <summary>
                /// Converts a three-character motif code into the enum and returns null for
                /// anything not listed. Matching is exact string equality, so "14" or " 014" gives
                /// null, and a null argument falls through to the default branch.
                /// </summary>
                public static C_Enum.EMotifRuptureContrat? GetEnumByCode(string codeMotif)
                {
                    switch (codeMotif)
                    {
                        case "011":
                            return C_Enum.EMotifRuptureContrat.LicenciementSuiteLiquidationJudiciaireOuRedressementJudiciaire;

                        case "012":
                            return C_Enum.EMotifRuptureContrat.LicenciementSuiteFermetureDéfinitiveEtablissement;

                        case "014":
                            return C_Enum.EMotifRuptureContrat.LicenciementPourMotifEconomique;

                        case "015":
                            return C_Enum.EMotifRuptureContrat.LicenciementPourFinChantier;

                        case "020":
                            return C_Enum.EMotifRuptureContrat.LicenciementPourAutreMotif;

                        case "025":
                            return C_Enum.EMotifRuptureContrat.AutreFinDeContratPourMotifEconomique;

                        case "026":
                            return C_Enum.EMotifRuptureContrat.RupturePourMotifEconomiqueDansCadreContratSécurisationProfessionnelleCsp;

                        case "031":
                            return C_Enum.EMotifRuptureContrat.FinContratDuréeDéterminéeOuFinAccueilOccasionnel;

                        case "032":
                            return C_Enum.EMotifRuptureContrat.FinMissionIntérim;

                        case "033":
                            return C_Enum.EMotifRuptureContrat.RuptureAnticipéeCddOuContratMissionCasInaptitudePhysiqueConstatéeParMédecinDuTravail;

                        case "034":
                            return C_Enum.EMotifRuptureContrat.FinPériodeEssaiInitiativeEmployeur;

                        case "035":
                            return C_Enum.EMotifRuptureContrat.FinPériodeEssaiInitiativeSalarié;

                        case "036":
                            return C_Enum.EMotifRuptureContrat.RuptureAnticipéeCddContratApprentissageContratMissionInitiativeEmployeur;

                        case "037":
                            return C_Enum.EMotifRuptureContrat.RuptureAnticipéeCddContratApprentissageContratMissionInitiativeSalarié;

                        case "038":
                            return C_Enum.EMotifRuptureContrat.MiseRetraiteParEmployeur;

                        case "039":
                            return C_Enum.EMotifRuptureContrat.DépartRetraiteInitiativeSalarié;

                        case "043":
                            return C_Enum.EMotifRuptureContrat.RuptureConventionnelle;

                        case "058":
                            return C_Enum.EMotifRuptureContrat.PriseActeRuptureContratTravail;

                        case "059":
                            return C_Enum.EMotifRuptureContrat.Démission;

                        case "065":
                            return C_Enum.EMotifRuptureContrat.DécèsEmployeurInternementConduitLicenciementAutreMotif;

                        case "066":
                            return C_Enum.EMotifRuptureContrat.DécèsSalariéRuptureForceMajeure;

                        case "081":
                            return C_Enum.EMotifRuptureContrat.FinContratApprentissage;

                        case "082":
                            return C_Enum.EMotifRuptureContrat.RésiliationJudiciaireDuContratDeTravail;

                        case "083":
                            return C_Enum.EMotifRuptureContrat.RuptureContratTravailOuContratMissionPourForceMajeure;

                        case "084":
                            return C_Enum.EMotifRuptureContrat.RuptureUnCommunAccordCddContratApprentissageOuContratMission;

                        case "085":
                            return C_Enum.EMotifRuptureContrat.FinDeMandat;

                        case "086":
                            return C_Enum.EMotifRuptureContrat.LicenciementConventionCats;

                        case "087":
                            return C_Enum.EMotifRuptureContrat.LicenciementPourFauteGrave;

                        case "088":
                            return C_Enum.EMotifRuptureContrat.LicenciementPourFauteLourde;

                        case "089":
                            return C_Enum.EMotifRuptureContrat.LicenciementPourForceMajeure;

                        case "091":
                            return C_Enum.EMotifRuptureContrat.LicenciementPourInaptitudePhysiqueOrigineNonProfessionnelle;

                        case "092":
                            return C_Enum.EMotifRuptureContrat.LicenciementPourInaptitudePhysiqueOrigineProfessionnelle;

                        case "093":
                            return C_Enum.EMotifRuptureContrat.LicenciementSuiteDécisionAutoritéAdministrative;

                        case "094":
                            return C_Enum.EMotifRuptureContrat.RuptureAnticipéeContratTravailPourArrêtDeTournage;

                        case "095":
                            return C_Enum.EMotifRuptureContrat.RuptureAnticipéeContratTravailContratMissionPourFauteGrave;

                        case "096":
                            return C_Enum.EMotifRuptureContrat.RuptureAnticipéeContratTravailContratMissionPourFauteLourde;

                        case "097":
                            return C_Enum.EMotifRuptureContrat.RuptureAnticipéeContratTravailContratMissionSuiteFermetureEtablissement;

                        case "098":
                            return C_Enum.EMotifRuptureContrat.RetraitEnfant;

                        case "099":
                            return C_Enum.EMotifRuptureContrat.Annulation;

                        case "998":
                            return C_Enum.EMotifRuptureContrat.TransfertContratTravailSansRuptureContratVersAutreEtablissementEffectuantPasDsn;

                        case "999":
                            return C_Enum.EMotifRuptureContrat.FinRelationAvecEmployeurPourCasAucunImpactAssuranceChômage;

                        // Callers must handle the null result for unrecognised codes, since the
                        // return type is a nullable enum.
                        default:
                            return null;
                    }
                }

                /// <summary>
                /// The label comes from Luhn.GetDescription applied to the enum value, not from the
                /// rubrique label.
                /// </summary>
                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                /// <summary>
                /// Produces the code and the quoted value separated by a comma, for example
                /// S21.G00.62.002,'014' when the underlying value is 14.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                /// <summary>
                /// Stores the motif, marks it mandatory and registers itself in the list it is
                /// given. Calling this twice with the same list adds the rubrique twice.
                /// </summary>
                public C_RubriqueMotif(C_Enum.EMotifRuptureContrat motif, List<C_Rubrique> list)
                {
                    Valeur = motif;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.62.002";
                    P_RubriqueLibelle = "Motif de la rupture du contrat";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Conditional date rubriques such as this one, .003, .004 and .005 follow the same
            /// pattern as the end date. Each is formatted as ddMMyyyy at construction and appended
            /// to the caller's list.
            /// </summary>
            public sealed class C_RubriqueDateNotificationRupture : C_Rubrique
            {
                public C_RubriqueDateNotificationRupture(DateTime date, List<C_Rubrique> list)
                {
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.003";
                    P_RubriqueLibelle = "Date de notification de la rupture de contrat";
                    list.Add(this);
                }
            }

            /// <summary>
            /// The convention signature date is only created by the sub-group when the declaration
            /// is not monthly and the source value is present.
            /// </summary>
            public sealed class C_RubriqueDateConvention : C_Rubrique
            {
                public C_RubriqueDateConvention(DateTime date, List<C_Rubrique> list)
                {
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.004";
                    P_RubriqueLibelle = "Date de signature de la convention de rupture";
                    list.Add(this);
                }
            }

            /// <summary>
            /// The date the dismissal procedure was started, formatted and registered in the same
            /// way as the other dates.
            /// </summary>
            public sealed class C_RubriqueDateLicenciement : C_Rubrique
            {
                public C_RubriqueDateLicenciement(DateTime date, List<C_Rubrique> list)
                {
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.005";
                    P_RubriqueLibelle = "Date d'engaement de la procédure de licenciement";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Last day worked and paid at the usual salary. The sub-group creates it only outside
            /// monthly declarations.
            /// </summary>
            public sealed class C_RubriqueDjtp : C_Rubrique
            {
                public C_RubriqueDjtp(DateTime date, List<C_Rubrique> list)
                {
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.006";
                    P_RubriqueLibelle = "Dernier jour travaillé et payé au salaire habituel";
                    list.Add(this);
                }
            }

            /// <summary>
            /// A boolean rubrique whose value is encoded as a two-character code rather than as
            /// true/false text.
            /// </summary>
            public class C_RubriqueTransaction : C_Rubrique
            {
                public Boolean Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // false gives "02" and true gives "01". Only the two-character code reaches
                    // the output of F_GetDsnValue.
                    if (Valeur == false) return "02";
                    else return "01";
                }

                /// <summary>
                /// Same shape as the motif output. For a transaction set to true it gives
                /// S21.G00.62.008,'01'.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                /// <summary>
                /// Stores the flag and registers itself. The sub-group only calls this when the
                /// nullable source flag has a value.
                /// </summary>
                public C_RubriqueTransaction(Boolean transaction, List<C_Rubrique> list)
                {
                    Valeur = transaction;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.008";
                    P_RubriqueLibelle = "Transaction";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Unused DIF hours, converted to text with F_NormaliserDecimal. The sub-group creates
            /// it only under norms older than Annee2021V1.
            /// </summary>
            public sealed class C_RubriqueNbHeuresDif : C_Rubrique
            {
                public C_RubriqueNbHeuresDif(Decimal nbHeuresDif, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(nbHeuresDif);
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.010";
                    P_RubriqueLibelle = "Nombre d'heures de DIF n'ayant pas été utilisées";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Months of notice used for the CSP calculation, with its decimal value normalised
            /// through F_NormaliserDecimal. When the sub-group adds it depends on both the norm
            /// version and the motif.
            /// </summary>
            public sealed class C_RubriqueDureePreavis : C_Rubrique
            {
                public C_RubriqueDureePreavis(Decimal duree, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(duree);
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.011";
                    P_RubriqueLibelle = "Nombre de mois de préavis utilisés dans le cadre du calcul CSP";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Net hourly salary, created by the sub-group only under norms older than Annee2021V1.
            /// </summary>
            public sealed class C_RubriqueSalaireHoraireNet : C_Rubrique
            {
                public C_RubriqueSalaireHoraireNet(Decimal salaire, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(salaire);
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.012";
                    P_RubriqueLibelle = "Salaire net horaire du salarié";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Amount of the notice indemnity that would have been paid. Its decimal is normalised
            /// like the other amounts in this block.
            /// </summary>
            public sealed class C_RubriqueMontantIndemnite : C_Rubrique
            {
                public C_RubriqueMontantIndemnite(Decimal montant, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(montant);
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.013";
                    P_RubriqueLibelle = "Montant de l'indemnité de préavis qui aurait été versée";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Particular status of the employee, kept as an enum and encoded as a two-character
            /// code.
            /// </summary>
            public class RubriqueStatutParticulier : C_Rubrique
            {
                public C_Enum.EStatutParticulier Valeur { get; set; }

                /// <summary>
                /// Converts a two-character status code from "01" to "11" into the enum. Any other
                /// string, including "1" without its leading zero or null, returns null.
                /// </summary>
                public static C_Enum.EStatutParticulier? GetEnumByCode(string codeStatut)
                {
                    switch (codeStatut)
                    {
                        case "01":
                            return C_Enum.EStatutParticulier.GérantOuCollègeDeGérance;

                        case "02":
                            return C_Enum.EStatutParticulier.Administrateur;

                        case "03":
                            return C_Enum.EStatutParticulier.DirecteurGénéral;

                        case "04":
                            return C_Enum.EStatutParticulier.PrésidentDirecteurGénéral;

                        case "05":
                            return C_Enum.EStatutParticulier.MembreDuDirectoire;

                        case "06":
                            return C_Enum.EStatutParticulier.PrésidentDuDirectoire;

                        case "07":
                            return C_Enum.EStatutParticulier.MembreDuConseilDeSurveillance;

                        case "08":
                            return C_Enum.EStatutParticulier.PrésidentAdministrateurSecrétaireOuTrésorierAssociation;

                        case "09":
                            return C_Enum.EStatutParticulier.ContrôleurGestionMembreOuAdministrateurMembreGie;

                        case "10":
                            return C_Enum.EStatutParticulier.AssociéActionnaire;

                        case "11":
                            return C_Enum.EStatutParticulier.SalariéEnPortageSalarial;

                        default:
                            return null;
                    }
                }

                /// <summary>
                /// The underlying integer is left-padded to two characters, so a value of 3 gives
                /// "03" and a value of 11 stays "11".
                /// </summary>
                public override string F_ValeurToString()
                {
                    return Convert.ToString((int)Valeur).PadLeft(2,'0');
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                /// <summary>
                /// Output has the form S21.G00.62.014,'NN' with the padded code from
                /// F_ValeurToString.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public RubriqueStatutParticulier(C_Enum.EStatutParticulier statut, List<C_Rubrique> list)
                {
                    Valeur = statut;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.014";
                    P_RubriqueLibelle = "Statut particulier du salarié";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Usage-contract modality rubrique (S21.G00.62.017). It follows the same enum pattern
            /// as the status rubrique: a code parser, two-digit padding and a quoted output value.
            /// </summary>
            public class RubriqueModalitéDéclarationFinContratUsage : C_Rubrique
            {
                public C_Enum.EModaliteDeclarationFinContratUsage Valeur { get; set; }

                /// <summary>
                /// Accepts only "01" and "02"; every other input returns null.
                /// </summary>
                public static C_Enum.EModaliteDeclarationFinContratUsage? GetEnumByCode(string codeStatut)
                {
                    switch (codeStatut)
                    {
                        case "01":
                            return C_Enum.EModaliteDeclarationFinContratUsage.ApplicationDuCircuitDerogatoire;

                        case "02":
                            return C_Enum.EModaliteDeclarationFinContratUsage.NonApplicationDuCircuitDérogatoire;

                        default:
                            return null;
                    }
                }

                /// <summary>
                /// The underlying integer is padded to two characters, so a value of 1 gives "01".
                /// </summary>
                public override string F_ValeurToString()
                {
                    return Convert.ToString((int)Valeur).PadLeft(2,'0');
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public RubriqueModalitéDéclarationFinContratUsage(C_Enum.EModaliteDeclarationFinContratUsage statut, List<C_Rubrique> list)
                {
                    Valeur = statut;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.017";
                    P_RubriqueLibelle = "Modalité de déclaration de la fin du contrat d'usage";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Months of notice used for the PAP calculation, normalised from a decimal in the same
            /// way as the CSP duration.
            /// </summary>
            public sealed class C_RubriqueNombreMoisPréavisPAP : C_Rubrique
            {
                public C_RubriqueNombreMoisPréavisPAP(decimal pMontant, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(pMontant);
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.018";
                    P_RubriqueLibelle = "Nombre de mois de préavis utilisés dans le cadre du calcul PAP";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Reference month for the FCTU signalement. The stored date is pinned to the first day
            /// of the month of the date it receives.
            /// </summary>
            public sealed class C_RubriqueMoisDSNmensuellePortantDerniersElementsFCTU : C_Rubrique
            {
                public C_RubriqueMoisDSNmensuellePortantDerniersElementsFCTU(DateTime date, List<C_Rubrique> list)
                {
                    // Day information is dropped here. An end date on the 17th of a month becomes
                    // the 1st of that same month, so the formatted value always starts with "01".
                    DateTime dateduMois = new DateTime(date.Year, date.Month, 1);
                    P_Valeur = dateduMois.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.62.020";
                    P_RubriqueLibelle = "Mois de la DSN mensuelle portant les derniers éléments déclarés dans le FCTU";
                    list.Add(this);
                }
            }
        }
        #endregion

        #region Object Contrat Fin
        /// <summary>
        /// Input object for the end-of-contract block. Non-nullable members are always written,
        /// while each nullable member enables its rubrique only when set. Preavis feeds the notice
        /// sub-group.
        /// </summary>
        public class C_ContratTravailFin
        {
            /// <summary>
            /// Always written as the mandatory S21.G00.62.001 value.
            /// </summary>
            public DateTime DateFin { get; set; }
            /// <summary>
            /// Also drives the CSP test that decides whether DureePreavis is declared under 2021 or
            /// later norms.
            /// </summary>
            public C_Enum.EMotifRuptureContrat MotifRuptureContrat { get; set; }
            /// <summary>
            /// Leaving any of these nullable members null means the matching rubrique is not
            /// created at all; no empty rubrique is added.
            /// </summary>
            public DateTime? DateNotificationRupture { get; set; }
            public DateTime? DateConvention { get; set; }
            public DateTime? DateLicenciement { get; set; }
            public DateTime? Djtp { get; set; }
            public Boolean? Transaction { get; set; }
            public Decimal? NbHeuresDif { get; set; }
            public Decimal? DureePreavis { get; set; }
            public Decimal? SalaireHoraireNet { get; set; }
            public Decimal? MontantIndemnite { get; set; }
            public C_Enum.EStatutParticulier? StatutParticulier { get; set; }
            /// <summary>
            /// Read by the end-of-contract constructor for every non-monthly declaration and
            /// dereferenced directly there.
            /// </summary>
            public C_PreavisFinContrat Preavis { get; set; }

        }

        /// <summary>
        /// Notice data copied into the sub-group constructor. Only its end date is optional.
        /// </summary>
        public class C_PreavisFinContrat
        {
            /// <summary>
            /// Decides both the S21.G00.63.001 code and whether the notice dates are declared.
            /// </summary>
            public C_Enum.EPreavisType PreavisType { get; set; }
            /// <summary>
            /// Non-nullable, so once the type allows dates, a start date is always declared.
            /// </summary>
            public DateTime DateDebut { get; set; }
            /// <summary>
            /// Null means no end-date rubrique is added, even when the type allows dates.
            /// </summary>
            public DateTime? DateFin { get; set; }

        }
        #endregion

        #region Préavis

        public partial class C_SousGroupePreavis : C_SousGroupe
        {
            /// <summary>
            /// Typed access to the created rubriques. DateDebut and DateFin stay null when the type
            /// does not allow dates or when the source date is missing.
            /// </summary>
            public C_RubriqueType Type { get; set; }
            public C_RubriqueDateDebut DateDebut { get; set; }
            public C_RubriqueDateFin DateFin { get; set; }


            /// <summary>
            /// Always creates the mandatory type rubrique. It adds the start and end dates only for
            /// the seven types listed below, and only when each date is non-null.
            /// </summary>
            public C_SousGroupePreavis(C_Enum.EPreavisType preavisType, DateTime? dateDebut, DateTime? dateFin, C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.63";
                P_GroupeLibelle = "Préavis";
                P_DelegateSendMessageSplashScreen(String.Format("Génération : {0}", P_GroupeLibelle));

                // The type rubrique is added first, so it precedes any date in P_ListRubrique.
                Type = new C_RubriqueType(preavisType, P_ListRubrique);

                // Excludes the "no notice clause" type, whose declared code is 90, from carrying
                // any dates.
                if (preavisType != C_Enum.EPreavisType.PasDeClauseDePréavisApplicable)
                {
                        // Only these seven types allow dates. PréavisNonEffectuéEtNonPayéCadrePAP
                        // (code 61) is not in the list, so it is declared without any dates.
                        if (Type.Valeur == C_Enum.EPreavisType.PréavisEffectuéEtPayé
                            || Type.Valeur == C_Enum.EPreavisType.PéavisNonEffectuéEtPayé
                            || Type.Valeur == C_Enum.EPreavisType.PréavisNonEffectuéEtNonPayé
                            || Type.Valeur == C_Enum.EPreavisType.PréavisNonEffectuéNonPayéDansCadreContratSécurisationProfessionnelleCsp
                            || Type.Valeur == C_Enum.EPreavisType.PréavisNonEffectuéEtPayéDansCadreCongéReclassement
                            || Type.Valeur == C_Enum.EPreavisType.PréavisNonEffectuéEtPayéDansCadreCongéMobilité
                            || Type.Valeur == C_Enum.EPreavisType.DélaiDePrévenance)
                    {
                        // Example: type PréavisEffectuéEtPayé with a start date and a null end
                        // date adds the type and the start date, but no end date.
                        if (dateDebut != null) DateDebut = new C_RubriqueDateDebut((DateTime)dateDebut, P_ListRubrique);
                        // The cast is valid because of the null test in the same statement.
                        if (dateFin != null) DateFin = new C_RubriqueDateFin((DateTime)dateFin, P_ListRubrique);
                    }
                }
            }

            /// <summary>
            /// Notice type kept as an enum. Its declared code comes from an explicit switch rather
            /// than from the underlying integer.
            /// </summary>
            public class C_RubriqueType : C_Rubrique
            {
                public C_Enum.EPreavisType Valeur { get; set; }

                /// <summary>
                /// Maps each known type to a fixed two-character code, for example
                /// DélaiDePrévenance to "60" and PasDeClauseDePréavisApplicable to "90".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EPreavisType.PréavisEffectuéEtPayé: return "01";
                        case C_Enum.EPreavisType.PéavisNonEffectuéEtPayé: return "02";
                        case C_Enum.EPreavisType.PréavisNonEffectuéEtNonPayé: return "03";
                        case C_Enum.EPreavisType.PréavisNonEffectuéNonPayéDansCadreContratSécurisationProfessionnelleCsp: return "10";
                        case C_Enum.EPreavisType.PréavisNonEffectuéEtPayéDansCadreCongéReclassement: return "50";
                        case C_Enum.EPreavisType.PréavisNonEffectuéEtPayéDansCadreCongéMobilité: return "51";
                        case C_Enum.EPreavisType.DélaiDePrévenance: return "60";
                        case C_Enum.EPreavisType.PréavisNonEffectuéEtNonPayéCadrePAP: return "61";
                        case C_Enum.EPreavisType.PasDeClauseDePréavisApplicable: return "90";
                        // Any enum value not listed above produces the text "non défini" instead
                        // of a code, and that text is what F_GetDsnValue would quote.
                        default: return "non défini";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                /// <summary>
                /// Stores the type, marks it mandatory and appends itself to the list given by the
                /// sub-group constructor.
                /// </summary>
                public C_RubriqueType(C_Enum.EPreavisType preavisType, List<C_Rubrique> list)
                {
                    Valeur = preavisType;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.63.001";
                    P_RubriqueLibelle = "Type réalisation et paiement du préavis";
                    list.Add(this);
                }
            }
        }

        #endregion     
        #endregion
    }
}
