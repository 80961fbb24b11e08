/*
 * Entry with the same shape as EcritureClient, except that an Int32 Ec_poste of PlanComptable's
 * Pc_poste type replaces the client key, and the analytic, agency, validation and origin fields
 * are absent.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.compta
{
    public class EcritureComptable
    {
        public Int64 Ec_id { get; set; }
        public Int32 Ec_poste { get; set; }
        public DateTime Ec_date_ecr { get; set; }
        public String Ec_journal { get; set; }
        public String Ec_libelle { get; set; }
        public String Ec_ref { get; set; }
        public decimal Ec_montant { get; set; }
        public String Ec_deb_cred { get; set; }
        public String Ec_lettrage { get; set; }
        public DateTime? Ec_date_let { get; set; }
        public Int16? Ec_util { get; set; }
        public DateTime? Ec_date_util { get; set; }
        public Int16? Ec_exo_cpt { get; set; }
        public String Ec_lt { get; set; }
    }
}
