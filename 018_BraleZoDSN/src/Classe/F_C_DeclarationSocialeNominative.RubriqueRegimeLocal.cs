/*
 * Builds field S21.G00.40.016, the Alsace-Moselle local scheme flag, from an enum value passed
 * straight in. F_ValeurToString writes 01 or 99, F_GetDsnValue wraps that with the field code, and
 * F_ValeurToDescription delegates to Luhn.GetDescription.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 016 – Régime local Alsace Moselle
            /// </summary>
            public class C_RubriqueRegimeLocal : C_Rubrique
            {
                /// <summary>
                /// Valeur de la rubrique
                /// </summary>
                public C_Enum.ERegimeLocal Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // Only RégimeLocalAlsaceMoselle produces 01. NonApplicable and any other
                    // value, including one cast from an undefined number, produce 99.
                    switch (Valeur)
                    {
                        case C_Enum.ERegimeLocal.RégimeLocalAlsaceMoselle:
                            return "01";
                        case C_Enum.ERegimeLocal.NonApplicable:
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
                    // An employee under the local scheme yields S21.G00.40.016,'01'.
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueRegimeLocal(C_Enum.ERegimeLocal regimeLocal, List<C_Rubrique> list)
                {
                    // The enum is stored without checks, so the caller decides the scheme. Valeur
                    // can still be changed after registration.
                    Valeur = regimeLocal;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.016";
                    P_RubriqueLibelle = "Régime local Alsace Moselle";

                    list.Add(this);
                }
            }
        }
    }
}
