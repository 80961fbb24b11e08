/*
 * Describes one line of a facture_achat with quantity, ea_ht and ea_tva amounts, an article id,
 * optional reference and ecotaxe, a line number and a colis string. All three navigations have
 * internal getters, so outside this assembly they can only be set.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class elem_achat
    {
        public int ea_fac { get; set; }
        public decimal ea_qte { get; set; }
        public decimal ea_ht { get; set; }
        public decimal ea_tva { get; set; }
        public int ea_art { get; set; }
        public Nullable<short> ea_ref { get; set; }
        public short ea_ligne { get; set; }
        public Nullable<decimal> ea_ecotaxe { get; set; }
        public string ea_colis { get; set; }
    
        public virtual article article { internal get; set; }
        public virtual facture_achat facture_achat { internal get; set; }
        public virtual ref_article ref_article { internal get; set; }
    }
}
