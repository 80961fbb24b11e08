/*
 * Builds field S21.G00.40.010, the planned end date of the contract, and adds it to the caller's
 * list only when a date is supplied.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 010 – Date de fin prévisionnelle du contrat de travail
            /// </summary>
            public sealed class C_RubriqueDateFinPrevisionnelle : C_Rubrique
            {
                public C_RubriqueDateFinPrevisionnelle(DateTime? dateFin, List<C_Rubrique> list)
                {
                    // A null date leaves P_Valeur unset and skips registration, so no such field
                    // is produced. The code and label below are still set on the unlisted object.
                    if (dateFin is DateTime _dateFinPrevionnelle)
                    {
                        // Formatted as ddMMyyyy: eight digits, day first, with no separators.
                        P_Valeur = _dateFinPrevionnelle.ToString("ddMMyyyy");

                        list.Add(this);
                    }

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.010";
                    P_RubriqueLibelle = "Date de fin prévisionnelle du contrat de travail";
                }
            }
        }
    }
}
