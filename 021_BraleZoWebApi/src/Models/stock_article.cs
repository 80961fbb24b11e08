/*
 * Holds one stock_article record: a byte sa_stock, int sa_art and sa_id, and optional sa_ref, a
 * decimal sa_qte, two dates and sa_mini. It links to an article and a stock.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    
    public class stock_article
    {
        public byte sa_stock { get; set; }
        public int sa_art { get; set; }
        public Nullable<short> sa_ref { get; set; }
        public Nullable<decimal> sa_qte { get; set; }
        public Nullable<System.DateTime> sa_date_control { get; set; }
        public Nullable<System.DateTime> sa_dernier_mvt { get; set; }
        public Nullable<short> sa_mini { get; set; }
        public int sa_id { get; set; }
    
        /// <summary>
        /// Both links have internal getters, so only this assembly can read them.
        /// </summary>
        public virtual article article { internal get; set; }
        public virtual stock stock { internal get; set; }
    }
}
