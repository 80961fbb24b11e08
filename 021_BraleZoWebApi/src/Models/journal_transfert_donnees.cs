/*
 * Logs one data transfer attempt between two agencies of a company: date, user, success string,
 * attempt count and reason text, with no linked objects.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class journal_transfert_donnees
    {
        public int jtd_id { get; set; }
        public System.DateTime jtd_date { get; set; }
        public short jtd_soc { get; set; }
        public short jtd_agence_origine { get; set; }
        public short jtd_agence_dest { get; set; }
        public short jtd_util { get; set; }
        public string jtd_succes { get; set; }
        public short jtd_tentative { get; set; }
        public string jtd_raison { get; set; }
    }
}
