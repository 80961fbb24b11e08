/*
 * Links one article to a promotion with ep_pourc, a price and a long id; the two quantity fields
 * are nullable, so either can be left unset.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class elem_promo
    {
        public short ep_promo { get; set; }
        public int ep_art { get; set; }
        public decimal ep_pourc { get; set; }
        public decimal ep_prix { get; set; }
        public long ep_id { get; set; }
        public Nullable<short> ep_qte_definie { get; set; }
        public Nullable<short> ep_qte_achetee { get; set; }
    
        public virtual article article { get; set; }
        public virtual promotion promotion { get; set; }
    }
}
