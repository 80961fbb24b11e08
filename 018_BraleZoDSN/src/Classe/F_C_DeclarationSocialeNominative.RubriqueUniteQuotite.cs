/*
 * Builds field S21.G00.40.011, the unit in which the working quota is measured, from an enum
 * passed straight in. F_ValeurToString writes the two-digit unit code, F_GetDsnValue wraps it with
 * the field code, and F_ValeurToDescription delegates to Luhn.GetDescription.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 011 – Unité de mesure de la quotité de travail
            /// </summary>
            public class C_RubriqueUniteQuotite : C_Rubrique
            {
                /// <summary>
                /// Valeur de la rubrique
                /// </summary>
                public C_Enum.EUniteQuotite Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // Each of the eight listed units has its own code, from 10 for Heure to 99 for
                    // SalariéNonConcerné. Unlisted values also give 99.
                    switch (Valeur)
                    {
                        case C_Enum.EUniteQuotite.Heure:
                            return "10";
                        case C_Enum.EUniteQuotite.Journée:
                            return "12";
                        // The quota and time-mode constructors test for ForfaitJour to skip their
                        // 52/12 scaling. It is the only unit that changes how those fields
                        // compute.
                        case C_Enum.EUniteQuotite.ForfaitJour:
                            return "20";
                        case C_Enum.EUniteQuotite.ForfaitHeure:
                            return "21";
                        case C_Enum.EUniteQuotite.ALaPige:
                            return "31";
                        case C_Enum.EUniteQuotite.ALaVacation:
                            return "32";
                        case C_Enum.EUniteQuotite.SalariéSansUnitéDeMesureDéfinieAuContrat:
                            return "90";
                        case C_Enum.EUniteQuotite.SalariéNonConcerné:
                            return "99";
                        default:
                            return "99";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    // A daily flat rate yields S21.G00.40.011,'20'.
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueUniteQuotite(C_Enum.EUniteQuotite uniteQuotite, List<C_Rubrique> list)
                {
                    // The unit is stored as given and is not shared with the quota and time-mode
                    // constructors, which receive their own unit argument.
                    Valeur = uniteQuotite;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.011";
                    P_RubriqueLibelle = "Unité de mesure de la quotité de travail";

                    list.Add(this);
                }
            }
        }
    }
}
