/*
 * Links an Int16 promotion key to an article key, with a percentage, a price and two optional
 * quantities. The two virtual properties can hold the full ArticleCatalogue and the promotion
 * object from BraleZo.WebApi.Models.
 */
using BraleZo.WebApi.Models;
using System;
using System.Web;

namespace BraleZo.WebApi.Class.catalogue
{
    public class ElemPromo
    {
        public Int16 ep_promo { get; set; }
        public Int32 ep_art { get; set; }
        public Decimal ep_pourc { get; set; }
        public Decimal ep_prix { get; set; }
        public Int64 ep_id { get; set; }
        public Int16? ep_qte_definie { get; set; }
        public Int16? ep_qte_achetee { get; set; }

        public virtual ArticleCatalogue article { get; set; }
        public virtual promotion promotion { get; set; }
    }
}
