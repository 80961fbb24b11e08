/*
 * Describes one line of a bon_commande with the same fields as elem_bl_vente, from article and
 * label to remise and ebc_ctva. Its four navigations have internal getters; unlike elem_bl_vente
 * it has no ref_article navigation, and its colis is a nullable short.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class elem_bon_commande
    {
        public int ebc_bc { get; set; }
        public short ebc_ligne { get; set; }
        public int ebc_art { get; set; }
        public Nullable<short> ebc_ref { get; set; }
        public string ebc_libelle { get; set; }
        public short ebc_famille { get; set; }
        public decimal ebc_qte { get; set; }
        public Nullable<decimal> ebc_pruht { get; set; }
        public decimal ebc_ht { get; set; }
        public decimal ebc_tva { get; set; }
        public decimal ebc_remise { get; set; }
        public byte ebc_ctva { get; set; }
        public Nullable<short> ebc_colis { get; set; }
    
        public virtual article article { internal get; set; }
        public virtual bon_commande bon_commande { internal get; set; }
        public virtual famille famille { internal get; set; }
        public virtual TVA TVA { internal get; set; }
    }
}
