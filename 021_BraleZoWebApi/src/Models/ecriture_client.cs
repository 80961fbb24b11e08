/*
 * Describes one entry for a client with a date, journal, analytic code, label, reference, an
 * amount with its ec_deb_cred marker, and lettrage, user, validation and export fields. The
 * client_credit navigation is an internal property, hidden outside this assembly, while the
 * journal navigation stays public.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class ecriture_client
    {
        /// <summary>
        /// Long, the same type as client_credit.cc_id.
        /// </summary>
        public long ec_client { get; set; }
        public System.DateTime ec_date_ecr { get; set; }
        public string ec_journal { get; set; }
        public string ec_code_ana { get; set; }
        public string ec_libelle { get; set; }
        public string ec_ref { get; set; }
        public decimal ec_montant { get; set; }
        public string ec_deb_cred { get; set; }
        public string ec_lettrage { get; set; }
        public Nullable<System.DateTime> ec_date_let { get; set; }
        public Nullable<short> ec_util { get; set; }
        public Nullable<System.DateTime> ec_date_util { get; set; }
        public Nullable<short> ec_exo_cpt { get; set; }
        public string ec_lt { get; set; }
        public Nullable<int> ec_ag { get; set; }
        public Nullable<System.DateTime> ec_date_valid { get; set; }
        public string ec_origine { get; set; }
        public long ec_id { get; set; }
        public string ec_export { get; set; }
    
        internal virtual client_credit client_credit { get; set; }
        public virtual journal_comptable journal_comptable { get; set; }
    }
}
