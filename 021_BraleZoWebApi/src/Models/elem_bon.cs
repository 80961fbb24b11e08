/*
 * Describes one line of a Bon_livraison with quantity, eb_ht and eb_tva amounts, article, optional
 * reference and ecotaxe, a line number and colis. Its three navigations have internal getters, so
 * outside this assembly they can be set but not read.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class elem_bon
    {
        public int eb_bon { get; set; }
        public decimal eb_qte { get; set; }
        public decimal eb_ht { get; set; }
        public decimal eb_tva { get; set; }
        public int eb_art { get; set; }
        public Nullable<short> eb_ref { get; set; }
        public short eb_ligne { get; set; }
        public Nullable<decimal> eb_ecotaxe { get; set; }
        public Nullable<short> eb_colis { get; set; }
    
        public virtual article article { internal get; set; }
        public virtual Bon_livraison Bon_livraison { internal get; set; }
        public virtual ref_article ref_article { internal get; set; }
    }
}
