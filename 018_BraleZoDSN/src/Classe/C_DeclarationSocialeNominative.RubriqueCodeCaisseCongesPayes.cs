/*
 * Builds field S21.G00.40.022, the paid-leave fund code, as a conditional field. The given string
 * becomes P_Valeur with no check or conversion.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 022 - Code caisse professionnelle de congés payés
            /// </summary>
            public sealed class C_RubriqueCodeCaisseCongesPayes : C_Rubrique
            {
                public C_RubriqueCodeCaisseCongesPayes(string code, List<C_Rubrique> list)
                {
                    P_Valeur = code;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.022";
                    P_RubriqueLibelle = "Code caisse professionnelle de congés payés";

                    // Adding itself as the last step means every property is already set when the
                    // field appears in the caller's list.
                    list.Add(this);
                }
            }
        }
    }
}
