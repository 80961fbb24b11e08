/*
 * Change record keyed by Siret and Date_Modification, with A_Organisme and A_Delegataire held as
 * text.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_Changement_Adhesion_Prevoyance
    {
        public string Siret { get; set; }

        public DateTime Date_Modification { get; set; }

        public string A_Organisme { get; set; }

        public string A_Delegataire { get; set; }
    }
}
