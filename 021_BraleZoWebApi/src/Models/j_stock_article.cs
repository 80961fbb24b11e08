/*
 * Records one journal entry for an article's stock line: the stock and article numbers, optional
 * reference, quantity, last control and last movement dates, and minimum, with the shared journal
 * fields.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_stock_article
    {
        /// <summary>
        /// jsa_stock is a byte and jsa_art an int, both required, so they default to 0 on a new
        /// instance.
        /// </summary>
        public byte jsa_stock { get; set; }
        public int jsa_art { get; set; }
        public Nullable<short> jsa_ref { get; set; }
        public Nullable<decimal> jsa_qte { get; set; }
        public Nullable<System.DateTime> jsa_date_control { get; set; }
        public Nullable<System.DateTime> jsa_dernier_mvt { get; set; }
        public Nullable<short> jsa_mini { get; set; }
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }

        public virtual utilisateur utilisateur { internal get; set; }
    }
}
