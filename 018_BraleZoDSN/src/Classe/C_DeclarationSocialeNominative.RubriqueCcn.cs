/*
 * Builds field S21.G00.40.017, the collective agreement code, as a conditional field whose value
 * is the given string stored unchanged.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 017 - Code convention collective applicable
            /// </summary>
            public sealed class C_RubriqueCcn : C_Rubrique
            {
                public C_RubriqueCcn(string ccn, List<C_Rubrique> list)
                {
                    P_Valeur = ccn;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.017";
                    P_RubriqueLibelle = "Code convention collective applicable";

                    // The constructor registers the field itself, so the order of the caller's
                    // list follows the order in which fields are built. A null list throws here.
                    list.Add(this);
                }
            }
        }
    }
}
