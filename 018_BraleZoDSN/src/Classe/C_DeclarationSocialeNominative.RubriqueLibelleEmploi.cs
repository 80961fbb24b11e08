/*
 * Builds field S21.G00.40.006, the job title, as a conditional field whose value is the given
 * string kept as is.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 006 – Libellé de l’emploi
            /// </summary>
            public sealed class C_RubriqueLibelleEmploi : C_Rubrique
            {
                public C_RubriqueLibelleEmploi(string libelleEmploi, List<C_Rubrique> list)
                {
                    P_Valeur = libelleEmploi;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.006";
                    P_RubriqueLibelle = "Libellé de l'emploi";

                    // As in the sibling field classes, registration happens inside the
                    // constructor, so building the object is enough to put it in the list.
                    list.Add(this);
                }
            }
        }
    }
}
