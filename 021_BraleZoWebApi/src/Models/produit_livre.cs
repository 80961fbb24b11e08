/*
 * Holds one produit_livre record with pl_livraison and pl_prod numbers, five short counts and an
 * optional pl_prix_ttc. It links to one produit and has two separate links of the same livraison
 * type, livraison and livraison1, all of them public.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    
    public class produit_livre
    {
        public int pl_livraison { get; set; }
        public int pl_prod { get; set; }
        public short pl_qte_prevue { get; set; }
        public short pl_qte { get; set; }
        public short pl_reste { get; set; }
        public short pl_retour { get; set; }
        public short pl_gratuite { get; set; }
        public Nullable<decimal> pl_prix_ttc { get; set; }
    
        public virtual livraison livraison { get; set; }
        public virtual livraison livraison1 { get; set; }
        public virtual produit produit { get; set; }
    }
}
