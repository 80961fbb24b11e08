/*
 * Builds field S21.G00.40.005, the PCS-ESE complement code, as a conditional field that stores the
 * given string as P_Valeur unchanged.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 005 – Code complément PCS-ESE
            /// </summary>
            public sealed class C_RubriqueComplementPcsEse : C_Rubrique
            {
                public C_RubriqueComplementPcsEse(string complementPcsEse, List<C_Rubrique> list)
                {
                    // No trimming or upper-casing happens here, unlike the constructors that map
                    // contract codes, so the caller must pass the value in its final form.
                    P_Valeur = complementPcsEse;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.005";
                    P_RubriqueLibelle = "Code complément PCS-ESE";

                    list.Add(this);
                }
            }
        }
    }
}
