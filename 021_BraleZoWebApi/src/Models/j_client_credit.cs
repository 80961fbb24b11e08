/*
 * Records one journal entry for a credit client. It holds the person and client numbers,
 * accounting post, amounts for deposit, to-invoice, unpaid and already-invoiced, lock fields,
 * payment delay settings and several flag-like strings, next to the shared j_date and j_type. It
 * has no j_util field, only an internal user reference.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_client_credit
    {
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public int jcc_pers { get; set; }
        /// <summary>
        /// jcc_id is a long, the same width as fv_cli in facture_vente and liv_cli in livraison.
        /// </summary>
        public long jcc_id { get; set; }
        public Nullable<int> jcc_poste { get; set; }
        public string jcc_detail { get; set; }
        public string jcc_douteux { get; set; }
        public Nullable<decimal> jcc_caution { get; set; }
        public Nullable<decimal> jcc_a_facturer { get; set; }
        public Nullable<decimal> jcc_impaye { get; set; }
        public Nullable<decimal> jcc_deja_facture { get; set; }
        public string jcc_carb { get; set; }
        public string jcc_remarque { get; set; }
        public Nullable<short> jcc_nb_fac { get; set; }
        public string jcc_verrou { get; set; }
        /// <summary>
        /// This holds a nullable short, not a date value.
        /// </summary>
        public Nullable<short> jcc_date_verrou { get; set; }
        public string jcc_suivi_vehic { get; set; }
        public string jcc_type { get; set; }
        public string jcc_actif { get; set; }
        public string jcc_afacturage { get; set; }
        public Nullable<byte> jcc_delai_reglement { get; set; }
        public string jcc_delai_type { get; set; }
        public Nullable<byte> jcc_nb_cheq_decal { get; set; }
        public Nullable<System.DateTime> jcc_date_creation { get; set; }
        public Nullable<bool> jcc_forcer_km { get; set; }
        public Nullable<bool> jcc_recap_immat { get; set; }

        internal virtual utilisateur utilisateur { get; set; }
    }
}
