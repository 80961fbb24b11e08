/*
 * Declares the start-date and end-date rubrics of the notice-period sub-group S21.G00.63. Each one
 * formats its date as ddMMyyyy, is marked conditional and appends itself to the list passed in.
 */
using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;

using C_Enum = BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.Classe
{
    //www.net-iris.fr/veille-juridique/dossier/12270/certaines-donnees-individualisees-obligatoires-dsn-mai-2016.php#section_4
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupePreavis : C_SousGroupe
        {
            public sealed class C_RubriqueDateDebut : C_Rubrique
            {
                /// <summary>
                /// A date of 3 January 2020 is stored as 03012020. The rubric is added to list as
                /// soon as it is constructed.
                /// </summary>
                public C_RubriqueDateDebut(DateTime date, List<C_Rubrique> list)
                {
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.63.002";
                    P_RubriqueLibelle = "date de début de préavis";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDateFin : C_Rubrique
            {
                /// <summary>
                /// Uses the same format and behaviour as the start date, under code S21.G00.63.003.
                /// </summary>
                public C_RubriqueDateFin(DateTime date, List<C_Rubrique> list)
                {
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.63.003";
                    P_RubriqueLibelle = "date de fin de préavis";

                    list.Add(this);
                }
            }
        }
    }
}
