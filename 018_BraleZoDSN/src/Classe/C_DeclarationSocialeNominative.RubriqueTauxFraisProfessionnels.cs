/*
 * Builds field S21.G00.40.023, the specific flat-rate deduction percentage for professional
 * expenses, as a conditional field.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 023 - Taux de déduction forfaitaire spécifique pour frais professionnels
            /// </summary>
            public sealed class C_RubriqueTauxFraisProfessionnels : C_Rubrique
            {
                public C_RubriqueTauxFraisProfessionnels(decimal taux, List<C_Rubrique> list)
                {
                    // The rate goes through F_NormaliserDecimal with no scaling and no range
                    // check, so the caller's decimal is written in the form it was given.
                    P_Valeur = F_NormaliserDecimal(taux);

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.023";
                    P_RubriqueLibelle = "Taux de déduction forfaitaire spécifique pour frais professionnels";

                    list.Add(this);
                }
            }
        }
    }
}
