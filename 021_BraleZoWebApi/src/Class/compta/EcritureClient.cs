/*
 * One entry on a client account, with date, journal, analytic code, label, reference, amount and
 * Ec_deb_cred, plus lettering, user, period, agency, validation and origin fields. Ec_montant is a
 * plain decimal, so the side comes only from the Ec_deb_cred string.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.compta
{
    public class EcritureClient
    {
        public int Ec_client { get; set; }
        public DateTime Ec_date_ecr { get; set; }
        public string Ec_journal { get; set; }
        public string Ec_code_ana { get; set; }
        public string Ec_libelle { get; set; }
        public string Ec_ref { get; set; }
        public decimal Ec_montant { get; set; }
        public string Ec_deb_cred { get; set; }
        public string Ec_lettrage { get; set; }
        public DateTime? Ec_date_let { get; set; }
        public short? Ec_util { get; set; }
        public DateTime? Ec_date_util { get; set; }
        public short? Ec_exo_cpt { get; set; }
        public string Ec_lt { get; set; }
        public int? Ec_ag { get; set; }
        public DateTime? Ec_date_valid { get; set; }
        public string Ec_origine { get; set; }
        /// <summary>
        /// Int64 row key, unlike the Int16 Ec_id of ExerciceComptable.
        /// </summary>
        public Int64 Ec_id { get; set; }
    }
}
