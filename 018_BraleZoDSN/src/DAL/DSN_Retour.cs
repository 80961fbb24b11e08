/*
 * Return received for a flux: identifiers, production and publication times, nature and status
 * codes, the Siret, and the whole XML body kept as a string.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_Retour
    {
        public int iD { get; set; }

        public string FluxId { get; set; }

        public string RetourId { get; set; }

        public DateTime DateProduction { get; set; }

        public DateTime DatePublication { get; set; }

        public string CodeNature { get; set; }

        public string Statut { get; set; }

        public string XMLData { get; set; }

        public string Siret { get; set; }
    }
}
