/*
 * Sent-declaration record: order number, send date, nature, type, fraction, flux id, Siren and NIC
 * values, plus optional stoppage and resumption dates for one matricule.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_Declaration
    {
        public int iD { get; set; }

        public string Numero_Ordre { get; set; }

        public DateTime? Date_Envoi_DSN { get; set; }

        public string Nature_Declaration { get; set; }

        public string Type_Declaration { get; set; }

        public string Numero_Fraction { get; set; }

        /// <summary>
        /// The principal month is held as text, not as a date, so nothing converts it to a date
        /// when it is read.
        /// </summary>
        public string Date_Mois_Principal { get; set; }

        public string Id_Flux { get; set; }

        public string Bilan { get; set; }

        public string Siren { get; set; }

        public string Nic_Siege { get; set; }

        public string Nic_Affectation { get; set; }

        public string Matricule_Salarie { get; set; }

        public DateTime? Date_Arret_Travail { get; set; }

        public DateTime? Date_Reprise_Travail { get; set; }
    }
}
