/*
 * Holds one decimal rc_prix_ttc for a pair of rc_cli and rc_prod, with client_credit and produit
 * links that can be read only inside this assembly.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    public class remise_prod
    {
        public long rc_cli { get; set; }
        public int rc_prod { get; set; }
        public decimal rc_prix_ttc { get; set; }
    
        public virtual client_credit client_credit { internal get; set; }
        public virtual produit produit { internal get; set; }
    }
}
