/*
 * Builds the S21.G00.54 "other gross income element" sub-group. A static lookup turns a source
 * rubric key into an ETypeAutreRevenu, or into null when the key is unknown. The constructor then
 * reports progress through the splash-screen delegate and always creates the type rubric. It
 * creates the amount rubric only when an amount is given, and the two attachment-date rubrics only
 * when their conditions hold. Each rubric constructor appends itself to P_ListRubrique, so that
 * list holds only the rubrics actually built, in construction order. Type emits a two-digit code
 * in code,'value' form; amounts and dates are stored as formatted text.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        //S21.G00.54 Autre élement de revenu brut
        public class C_SousGroupeRevenuAutre : C_SousGroupe
        {
            public C_RubriqueType Type { get; set; }
            public C_RubriqueMontant Montant { get; set; }
            public C_RubriqueRattachementDateDebut RattachementDateDebut { get; set; }
            public C_RubriqueRattachementDateFin RattachementDateFin { get; set; }

            /// <summary>
            /// Matches the key string exactly and case-sensitively. Any other key, including null
            /// or lowercase forms such as int, returns null rather than throwing. For example, 5104
            /// gives AvantageEnNatureVéhicule, which C_RubriqueType formats as 04, so the emitted
            /// type is S21.G00.54.001,'04'.
            /// </summary>
            public static C_Enum.ETypeAutreRevenu? RubriqueToTypeAutreRevenu(string rubrique)
            {
                switch (rubrique)
                {
                    // Both 540 and 541 map to the same member, so the two keys cannot be told
                    // apart after conversion.
                    case "540":
                        return C_Enum.ETypeAutreRevenu.BonusExceptionnelDom;

                    case "541":
                        return C_Enum.ETypeAutreRevenu.BonusExceptionnelDom;

                    case "707":
                        return C_Enum.ETypeAutreRevenu.FraisProfessionnelsRemboursésAuForfait;

                    case "709":
                        return C_Enum.ETypeAutreRevenu.FraisProfessionnelsRemboursésAuRéel;

                    case "5102":
                        return C_Enum.ETypeAutreRevenu.AvantageEnNatureRepas;

                    case "5103":
                        return C_Enum.ETypeAutreRevenu.AvantageEnNatureLogement;

                    case "5104":
                        return C_Enum.ETypeAutreRevenu.AvantageEnNatureVéhicule;

                    case "5105":
                        return C_Enum.ETypeAutreRevenu.AvantageEnNatureNtic;

                    case "5106":
                        return C_Enum.ETypeAutreRevenu.AvantageEnNatureAutres;

                    // Text keys sit beside the numeric ones; INT and PART match only in uppercase.
                    case "INT":
                        return C_Enum.ETypeAutreRevenu.IntéressementYComprisSupplément;

                    case "PART":
                        return C_Enum.ETypeAutreRevenu.ParticipationYComprisSupplément;

                    default:
                        return null;
                }
            }

            /// <summary>
            /// montant and both dates are nullable, so each optional rubric can be left out.
            /// typeAutreRevenu is not nullable, so the type rubric always exists.
            /// </summary>
            public C_SousGroupeRevenuAutre(C_Enum.ETypeAutreRevenu typeAutreRevenu, Decimal? montant, DateTime? dateDebut, DateTime? dateFin, string numcontrat, BraleZo.DSN.DAL.C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                P_GroupeCode = "S21.G00.54";
                P_GroupeLibelle = "Autre élément de revenu brut";

                C_SousGroupe.P_DelegateSendMessageSplashScreen($@"Génération : {P_GroupeLibelle}");

                // Built first, so the type rubric is always the first entry of P_ListRubrique.
                Type = new C_RubriqueType(typeAutreRevenu, P_ListRubrique);

                // A null amount leaves Montant null and adds nothing to the list, so code that
                // reads Montant must allow for null.
                if (montant.HasValue)
                    Montant = new C_RubriqueMontant(montant.Value, P_ListRubrique);

                if (dateDebut.HasValue)
                {
                    // Start dates on or before the hard-coded cutoff are dropped without notice,
                    // leaving RattachementDateDebut null. HasValue was already checked, so this
                    // lifted comparison never sees null.
                    if (dateDebut > Convert.ToDateTime("01/01/2010"))
                        RattachementDateDebut = new C_RubriqueRattachementDateDebut(dateDebut.Value, P_ListRubrique);
                }

                if (dateFin.HasValue)
                {
                    if (dateDebut > Convert.ToDateTime("01/01/2010"))
                        RattachementDateFin = new C_RubriqueRattachementDateFin(dateFin.Value, P_ListRubrique);
                }
            }

            #region "C_Rubrique type"
            public class C_RubriqueType : C_Rubrique
            {
                /// <summary>
                /// The enum value is kept as given; its code is computed only when F_ValeurToString
                /// is called.
                /// </summary>
                public C_Enum.ETypeAutreRevenu Valeur { get; set; }

                #region C_Rubrique implementation
                /// <summary>
                /// The codes are not contiguous: 13, 20 to 22, 28 to 30, 32 and 34 to 89 have no
                /// case. Members without a case return "non défini".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ETypeAutreRevenu.SommeVerséeParUnTiers:
                            return "01";

                        case C_Enum.ETypeAutreRevenu.AvantageEnNatureRepas:
                            return "02";

                        case C_Enum.ETypeAutreRevenu.AvantageEnNatureLogement:
                            return "03";

                        case C_Enum.ETypeAutreRevenu.AvantageEnNatureVéhicule:
                            return "04";

                        case C_Enum.ETypeAutreRevenu.AvantageEnNatureNtic:
                            return "05";

                        case C_Enum.ETypeAutreRevenu.AvantageEnNatureAutres:
                            return "06";

                        case C_Enum.ETypeAutreRevenu.FraisProfessionnelsRemboursésAuForfait:
                            return "07";

                        case C_Enum.ETypeAutreRevenu.FraisProfessionnelsPrisEnChargeParEmployeur:
                            return "08";

                        case C_Enum.ETypeAutreRevenu.FraisProfessionnelsRemboursésAuRéel:
                            return "09";

                        case C_Enum.ETypeAutreRevenu.DéductionForfaitaireSpécifique:
                            return "10";

                        case C_Enum.ETypeAutreRevenu.ParticipationYComprisSupplément:
                            return "11";

                        case C_Enum.ETypeAutreRevenu.IntéressementYComprisSupplément:
                            return "12";

                        case C_Enum.ETypeAutreRevenu.AbondementAuPlanEpargneEntreprise:
                            return "14";

                        case C_Enum.ETypeAutreRevenu.AbondementAuPlanApargneInterentreprises:
                            return "15";

                        case C_Enum.ETypeAutreRevenu.AbondementAuPlanEpargnePourLaRetraiteCollectif:
                            return "16";

                        case C_Enum.ETypeAutreRevenu.ParticipationPatronaleAuFinancementDesTitresRestaurant:
                            return "17";

                        case C_Enum.ETypeAutreRevenu.ParticipationPatronaleAuxFraisDeTransportsPublics:
                            return "18";

                        case C_Enum.ETypeAutreRevenu.ParticipationPatronaleAuxFraisDeTransportsPersonnels:
                            return "19";

                        case C_Enum.ETypeAutreRevenu.BonusExceptionnelDom:
                            return "23";

                        case C_Enum.ETypeAutreRevenu.SalaireBrutRetenuPourCalculIndemnitéCongésPayés:
                            return "24";

                        case C_Enum.ETypeAutreRevenu.DroitAuteur:
                            return "25";

                        case C_Enum.ETypeAutreRevenu.DroitDoublage:
                            return "26";

                        case C_Enum.ETypeAutreRevenu.DroitRediffusion:
                            return "27";

                        case C_Enum.ETypeAutreRevenu.AvantagesPréretraiteVersésParEmployeur:
                            return "31";

                        case C_Enum.ETypeAutreRevenu.SommesProvenantCETRéaffectéesPERCOOuRégimeRetraiteSupplémentaire:
                            return "33";

                        case C_Enum.ETypeAutreRevenu.ParticipationFinancementServicesPersonne:
                            return "90";

                        case C_Enum.ETypeAutreRevenu.MontantParticipationEmployeurChèquesVacances:
                            return "91";

						case C_Enum.ETypeAutreRevenu.Cotisationpatronalefraisdesanté:
							return "92";

						case C_Enum.ETypeAutreRevenu.Cotisationprévoyanceetretraitesupplémentaire:
							return "93";
						default:
                            return "non défini";
                    }
                }

                /// <summary>
                /// The label comes from the enum member through GetDescription and is independent
                /// of the code table above.
                /// </summary>
                public override string F_ValeurToDescription()
                {
                    return Valeur.GetDescription();
                }

                public override string F_GetDsnValue()
                {
                    // For example, ParticipationYComprisSupplément gives S21.G00.54.001,'11'.
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }
                #endregion

                public C_RubriqueType(C_Enum.ETypeAutreRevenu typeAutrerevenu, List<C_Rubrique> list)
                {
                    Valeur = typeAutrerevenu;
                    // Mandatory, like the amount rubric; the date and contract-number rubrics are
                    // conditional.
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.54.001";
                    P_RubriqueLibelle = "Type";

                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique montant"
            public sealed class C_RubriqueMontant : C_Rubrique
            {
                public C_RubriqueMontant(Decimal montant, List<C_Rubrique> list)
                {
                    // Same order as the other amount rubrics: sign conversion first, then
                    // normalisation into P_Valeur.
                    montant = BraleZo.DSN.DAL.C_DataService.InverserSigne_Declaration(montant);

                    P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(montant);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.54.002";
                    P_RubriqueLibelle = "Montant";

                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique rattachement date debut"
            public sealed class C_RubriqueRattachementDateDebut : C_Rubrique
            {
                public C_RubriqueRattachementDateDebut(DateTime dateDebut, List<C_Rubrique> list)
                {
                    // Stored as ddMMyyyy text with no separators; the time of day is dropped.
                    P_Valeur = dateDebut.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.54.003";
                    P_RubriqueLibelle = "Date de début de rattachement";

                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique rattachement date fin"
            public sealed class C_RubriqueRattachementDateFin : C_Rubrique
            {
                public C_RubriqueRattachementDateFin(DateTime dateFin, List<C_Rubrique> list)
                {
                    // Same format as the start date. Nothing here compares the end date with the
                    // start date.
                    P_Valeur = dateFin.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.54.004";
                    P_RubriqueLibelle = "Date de fin de rattachement";

                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique numéro de contrat"
            public sealed class C_RubriqueNumeroContrat : C_Rubrique
            {
                public C_RubriqueNumeroContrat(string numcontrat, List<C_Rubrique> list)
                {
                    // The contract number is stored unchanged, and a null value stays null.
                    P_Valeur = numcontrat;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.54.005";
                    P_RubriqueLibelle = "Numero de contrat";

                    list.Add(this);
                }
            }
            #endregion
        }
    }
}
