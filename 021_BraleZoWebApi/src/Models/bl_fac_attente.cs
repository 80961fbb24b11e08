/*
 * Carries one bl_fac_attente entry as settable properties with no logic.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class bl_fac_attente
    {
        public int bfa_id { get; set; }
        public int bfa_fournisseur { get; set; }
        public string bfa_fournisseur_libelle { get; set; }
        /// <summary>
        /// bfa_date is required while bfa_date_saisie may be null, so the two can differ for one
        /// entry.
        /// </summary>
        public System.DateTime bfa_date { get; set; }
        /// <summary>
        /// The totals are nullable decimals, so null means not set rather than zero.
        /// </summary>
        public Nullable<decimal> bfa_total_ht { get; set; }
        public Nullable<decimal> bfa_total_tva { get; set; }
        public string bfa_doc { get; set; }
        public short bfa_util { get; set; }
        public string bfa_ref_fac { get; set; }
        public string bfa_enregistrement { get; set; }
        public string bfa_remarque { get; set; }
        public Nullable<System.DateTime> bfa_date_saisie { get; set; }
    }
}
