/*
 * Builds the S21.G00.53 activity sub-group from one Activite record. The constructor sets the
 * group's code, label and usage, reports progress through the static splash-screen delegate, then
 * creates three rubric objects in a fixed order. Each rubric constructor sets its own code, label
 * and usage, and appends itself to the P_ListRubrique it receives, so the list holds type, measure
 * and unit in that order. The two enum-backed rubrics turn their value into a short code with a
 * switch and emit it as code,'value'. The measure rubric stores a normalised decimal string
 * instead.
 */
using System;
using System.Collections.Generic;

using BraleZo.DSN.DAL;

using Data = BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        //S21.G00.53 Activité
        public class C_SousGroupeActivite : C_SousGroupe
        {
            public C_RubriqueTypeActivite Type { get; set; }
            public C_RubriqueMesure Mesure { get; set; }
            public C_RubriqueUniteMesure UniteMesure { get; set; }

            /// <summary>
            /// activite must not be null: the first read of its properties below would throw
            /// NullReferenceException.
            /// </summary>
            public C_SousGroupeActivite(Activite activite, C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                P_GroupeCode = "S21.G00.53";
                P_GroupeLibelle = "Activité";

                // The message is sent before any rubric is built, so it appears even if a later
                // rubric constructor throws.
                C_SousGroupe.P_DelegateSendMessageSplashScreen($@"Génération : {P_GroupeLibelle}");

                // The order of these three calls is the order the rubrics land in P_ListRubrique,
                // because each constructor appends itself.
                Type = new C_RubriqueTypeActivite(activite.TypeActivite, P_ListRubrique);
                Mesure = new C_RubriqueMesure(activite.Mesure, P_ListRubrique);
                UniteMesure = new C_RubriqueUniteMesure(activite.UniteMesure, P_ListRubrique);
            }

            #region "C_Rubrique type activité"
            public class C_RubriqueTypeActivite : C_Rubrique
            {
                /// <summary>
                /// The enum value is kept as given; F_ValeurToString maps it to the declared code
                /// only when asked.
                /// </summary>
                public C_Enum.ETypeActivite Valeur { get; set; }

                #region C_Rubrique implementation
                /// <summary>
                /// Maps each known activity type to its two-digit code. Any other enum value falls
                /// to the default and yields the text "non défini" rather than throwing.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ETypeActivite.TravailRémunéré:
                            return "01";

                        case C_Enum.ETypeActivite.DuréeAbsenceNonRémunérée:
                            return "02";

                        case C_Enum.ETypeActivite.DuréeNonTravailléeRémunérée:
                            return "03";

                        default:
                            return "non défini";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Valeur.GetDescription();
                }

                /// <summary>
                /// Joins the code and the mapped value, for example TravailRémunéré gives
                /// S21.G00.53.001,'01'.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }
                #endregion

                public C_RubriqueTypeActivite(C_Enum.ETypeActivite typeActivite, List<C_Rubrique> list)
                {
                    Valeur = typeActivite;
                    // This rubric is mandatory, although the enclosing sub-group is marked
                    // conditional.
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.53.001";
                    P_RubriqueLibelle = "Type";

                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique mesure"
            /// <summary>
            /// Unlike the enum rubrics, it overrides nothing here and keeps its value as a
            /// preformatted string in P_Valeur.
            /// </summary>
            public sealed class C_RubriqueMesure : C_Rubrique
            {
                public C_RubriqueMesure(Decimal mesure, List<C_Rubrique> list)
                {
                    // The raw measure goes through InverserSigne_Declaration first, so
                    // F_NormaliserDecimal formats the converted value, not the original one.
                    mesure = C_DataService.InverserSigne_Declaration(mesure);

                    P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(mesure);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.53.002";
                    P_RubriqueLibelle = "Mesure";

                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique unité de mesure"
            public class C_RubriqueUniteMesure : C_Rubrique
            {
                public C_Enum.EUniteMesureActivite Valeur { get; set; }

                #region C_Rubrique implementation
                /// <summary>
                /// The codes are not contiguous (10, 12, 20, 21, 31 to 33, 35 to 40). An unmapped
                /// value returns "non défini", which F_GetDsnValue then emits between quotes like
                /// any code.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EUniteMesureActivite.Heure:
                            return "10";

                        case C_Enum.EUniteMesureActivite.Journée:
                            return "12";

                        case C_Enum.EUniteMesureActivite.ForfaitJour:
                            return "20";

                        case C_Enum.EUniteMesureActivite.ForfaitHeure:
                            return "21";

                        case C_Enum.EUniteMesureActivite.ALaPige:
                            return "31";

                        case C_Enum.EUniteMesureActivite.ALaVacation:
                            return "32";

                        case C_Enum.EUniteMesureActivite.ALaTâche:
                            return "33";

                        case C_Enum.EUniteMesureActivite.HeuresDeRépétition:
                            return "35";

                        case C_Enum.EUniteMesureActivite.CachetsGroupés:
                            return "36";

                        case C_Enum.EUniteMesureActivite.CachetsIsolés:
                            return "37";

                        case C_Enum.EUniteMesureActivite.JourCRPNPAC:
                            return "38";

                        case C_Enum.EUniteMesureActivite.Cachet:
                            return "39";

						case C_Enum.EUniteMesureActivite.JoursCalendairesPériodeEmploiPourCalculPlafondSécuritéSociale:
                            return "40";
						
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
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }
                #endregion

                public C_RubriqueUniteMesure(C_Enum.EUniteMesureActivite uniteMesure, List<C_Rubrique> list)
                {
                    Valeur = uniteMesure;
                    // This rubric is conditional, unlike type and measure, yet the sub-group
                    // constructor still always builds it.
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.53.003";
                    P_RubriqueLibelle = "Unité de mesure";

                    list.Add(this);
                }
            }
            #endregion
        }
    }
}
