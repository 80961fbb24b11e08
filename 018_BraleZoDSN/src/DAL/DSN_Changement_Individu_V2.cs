/*
 * Identity change for one employee number at a modification date: identifier, family name, first
 * name and an optional birth date.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_Changement_Individu_V2
    {
        public int Numero_Salarie { get; set; }

        public DateTime Date_Modification { get; set; }

        public string A_Identifiant { get; set; }

        public string A_NomFamille { get; set; }

        public string A_Prenom { get; set; }

        public DateTime? A_Date_Naissance { get; set; }
    }
}
