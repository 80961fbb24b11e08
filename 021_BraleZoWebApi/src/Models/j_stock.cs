/*
 * Records one journal entry for a stock: its optional id and label, with date, type, user, and an
 * internal user reference.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_stock
    {
        public Nullable<byte> jstk_id { get; set; }
        public string jstk_libelle { get; set; }
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }

        public virtual utilisateur utilisateur { internal get; set; }
    }
}
