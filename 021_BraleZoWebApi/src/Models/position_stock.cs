/*
 * Holds a decimal quantity and value for one article in one stock at a date, optionally tied to a
 * caisse. All three links are internal, so outside code sees only the ids.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class position_stock
    {
        public int ps_art { get; set; }
        public Nullable<short> ps_ref { get; set; }
        public byte ps_stock { get; set; }
        public decimal ps_qte { get; set; }
        public decimal ps_valeur { get; set; }
        public System.DateTime ps_date { get; set; }
        public Nullable<int> ps_caisse { get; set; }
    
        internal virtual article article { get; set; }
        internal virtual caisse caisse { get; set; }
        internal virtual stock stock { get; set; }
    }
}
