/*
 * Builds field S21.G00.40.018, the mandatory health-insurance scheme code, from an enum passed
 * straight in. F_ValeurToString writes a three-digit code, F_GetDsnValue wraps it with the field
 * code, and F_ValeurToDescription delegates to Luhn.GetDescription.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 018 – Code régime obligatoire rique maladie
            /// </summary>
            public class C_RubriqueRegime : C_Rubrique
            {
                /// <summary>
                /// Valeur de la rubrique
                /// </summary>
                public C_Enum.ECodeRegime Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // RégimeGénéralCnam gives 200 and RégimeAgricoleCcmsa gives 300. Every other
                    // value also gives 200, so only 200 or 300 can ever be written.
                    switch (Valeur)
                    {
                        case C_Enum.ECodeRegime.RégimeGénéralCnam:
                            return "200";
                        case C_Enum.ECodeRegime.RégimeAgricoleCcmsa:
                            return "300";
                        default:
                            return "200";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    // An agricultural employee yields S21.G00.40.018,'300'.
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueRegime(C_Enum.ECodeRegime codeRegime, List<C_Rubrique> list)
                {
                    // The value is stored unchanged. The caller picks the scheme, and registration
                    // follows the metadata below.
                    Valeur = codeRegime;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.018";
                    P_RubriqueLibelle = "Code régime obligatoire rique maladie";

                    list.Add(this);
                }
            }
        }
    }
}
