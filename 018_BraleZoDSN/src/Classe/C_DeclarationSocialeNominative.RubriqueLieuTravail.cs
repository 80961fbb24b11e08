/*
 * Builds field S21.G00.40.019, the workplace identifier, as a conditional field that holds the
 * given string unchanged.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 019 - Identifiant du lieu de travail
            /// </summary>
            public sealed class C_RubriqueLieuTravail : C_Rubrique
            {
                public C_RubriqueLieuTravail(string lieuTravail, List<C_Rubrique> list)
                {
                    // The identifier is not validated or padded here. Whatever the caller passes,
                    // including null, becomes the stored value.
                    P_Valeur = lieuTravail;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.019";
                    P_RubriqueLibelle = "Identifiant du lieu de travail";

                    list.Add(this);
                }
            }
        }
    }
}
