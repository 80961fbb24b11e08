/*
 * Builds field S21.G00.40.004, the PCS-ESE profession and socio-professional category code, as a
 * conditional field with the given string as its value.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 004 – Code profession et catégorie socioprofessionnelle (PCS-ESE)
            /// </summary>
            public sealed class C_RubriquePcsEse : C_Rubrique
            {
                public C_RubriquePcsEse(string pcsEse, List<C_Rubrique> list)
                {
                    // The code is stored as text with no lookup. Field 005, in a sibling class,
                    // carries its complement separately.
                    P_Valeur = pcsEse;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.004";
                    P_RubriqueLibelle = "Code profession et catégorie socioprofessionnelle (PCS-ESE)";

                    list.Add(this);
                }
            }
        }
    }
}
