/*
 * Builds field S21.G00.40.009, the employment contract number, as a conditional field that stores
 * the given string as P_Valeur.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 009 - Numéro du contrat de travail
            /// </summary>
            public sealed class C_RubriqueNumero : C_Rubrique
            {
                public C_RubriqueNumero(string numero, List<C_Rubrique> list)
                {
                    P_Valeur = numero;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.009";
                    P_RubriqueLibelle = "Numéro du contrat de travail";

                    // The constructor both fills and registers the field, so building it twice
                    // with the same list adds two entries. Nothing here removes duplicates.
                    list.Add(this);
                }
            }
        }
    }
}
