/*
 * Builds field S21.G00.40.015, the reference salary carried by the contract, as a conditional
 * field.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 015 - Salaire de référence porté par le contrat
            /// </summary>
            public sealed class C_RubriqueSalaireReference : C_Rubrique
            {
                public C_RubriqueSalaireReference(decimal salaireReference, List<C_Rubrique> list)
                {
                    // F_NormaliserDecimal turns the decimal into text. Fields 013 and 023 use the
                    // same routine, so all three share one numeric output format.
                    P_Valeur = F_NormaliserDecimal(salaireReference);

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.015";
                    P_RubriqueLibelle = "Salaire de référence porté par le contrat";

                    list.Add(this);
                }
            }
        }
    }
}
