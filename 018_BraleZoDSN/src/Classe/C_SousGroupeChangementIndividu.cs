/*
 * Defines two rubric classes for the individual-change subgroup: previous first names
 * (S21.G00.31.010) and previous birth date (S21.G00.31.011). Each constructor sets the value, a
 * conditional usage, the code and the label, then appends the new instance to the caller's list,
 * so constructing one is enough to include it.
 */
using System;
using System.Collections.Generic;


namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative:C_Groupe
    {
        /// <summary>Classe C_SousGroupeChangementIndividu Declaration Sociale Nominative</summary>
        public partial class C_SousGroupeChangementIndividu : C_SousGroupe
        {
            /// <summary>Classe C_RubriqueAncienPrenoms Declaration Sociale Nominative</summary>
            public sealed class C_RubriqueAncienPrenoms:C_Rubrique
            {
                public C_RubriqueAncienPrenoms(string ancienPrenoms, List<C_Rubrique> list)
                {
                    // The string is stored as given, with no trimming or length check.
                    P_Valeur = ancienPrenoms;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.31.010";
                    P_RubriqueLibelle = "Anciens Prénoms";
                    // Adding happens last, so the object is complete before the list sees it;
                    // building twice with the same list adds it twice.
                    list.Add(this);
                }//C_RubriqueAncienPrenoms
            }

            /// <summary>Classe C_RubriqueAncienneDateNaissance Declaration Sociale Nominative</summary>
            public sealed class C_RubriqueAncienneDateNaissance:C_Rubrique
            {
                public C_RubriqueAncienneDateNaissance(DateTime ancienneDateNaissance, List<C_Rubrique> list)
                {
                    // Formatted as day, month, four-digit year with no separators: 5 March 1980
                    // gives "05031980".
                    P_Valeur = ancienneDateNaissance.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.31.011";
                    P_RubriqueLibelle = "Ancienne Date de naissance";
                    list.Add(this);
                }//C_RubriqueAncienneDateNaissance
            }

        }//C_SousGroupeChangementIndividu
    }//C_DeclarationSocialeNominative
}//Namespace
