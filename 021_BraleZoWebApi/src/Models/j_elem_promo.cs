/*
 * Records one journal entry for a promotion line: the promotion and article numbers, percentage,
 * price, and optional defined and bought quantities, with the shared journal fields.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_elem_promo
    {
        public short jep_promo { get; set; }
        public int jep_art { get; set; }
        public decimal jep_pourc { get; set; }
        public decimal jep_prix { get; set; }
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }
        public Nullable<short> jep_qte_definie { get; set; }
        public Nullable<short> jep_qte_achetee { get; set; }

        public virtual utilisateur utilisateur { get; set; }
    }
}
