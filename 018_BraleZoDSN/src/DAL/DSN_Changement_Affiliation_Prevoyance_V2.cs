/*
 * Same shape as DSN_Changement_Adhesion_Prevoyance, but tied to an employee number instead of a
 * Siret.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_Changement_Affiliation_Prevoyance_V2
    {
        public int Numero_Salarie { get; set; }

        public DateTime Date_Modification { get; set; }

        public string A_Organisme { get; set; }

        public string A_Delegataire { get; set; }
    }
}
