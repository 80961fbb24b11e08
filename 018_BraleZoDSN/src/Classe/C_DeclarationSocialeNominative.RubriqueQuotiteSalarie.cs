/*
 * Builds field S21.G00.40.013, the contract's working quota. It converts the given decimal
 * according to the unit, normalises it to text, then registers the field as conditional.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 013 - Quotité de travail du contrat de travail
            /// </summary>
            public sealed class C_RubriqueQuotiteSalarie : C_Rubrique
            {
                public C_RubriqueQuotiteSalarie(decimal quotiteSalarie, List<C_Rubrique> list, C_Enum.EUniteQuotite unite)
                {
                    if (unite == C_Enum.EUniteQuotite.ForfaitJour)
                    {
                        // Day-based flat-rate quotas are kept as given and only normalised.
                        P_Valeur = F_NormaliserDecimal(quotiteSalarie);
                    }
                    else
                    {
                        // Every other unit is scaled by 52/12 and rounded to two decimals, with
                        // midpoints away from zero. For example, 35 gives 1820 / 12 = 151.666…,
                        // stored as 151.67.
                        decimal quotiteHebdo =
                            Math.Round(Convert.ToDecimal(quotiteSalarie) * 52 / 12, 2, MidpointRounding.AwayFromZero);

                        P_Valeur = F_NormaliserDecimal(quotiteHebdo);
                    }                    

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.013";
                    P_RubriqueLibelle = "Quotité de travail du contrat de travail";

                    list.Add(this);
                }
            }
        }
    }
}
