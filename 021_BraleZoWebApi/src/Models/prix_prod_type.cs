/*
 * Pairs a ppt_type and a ppt_prod with one decimal ppt_prix_ht, and links to produit and
 * type_client through getters that can be read only inside this assembly.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    public class prix_prod_type
    {
        public string ppt_type { get; set; }
        public int ppt_prod { get; set; }
        public decimal ppt_prix_ht { get; set; }
    
        public virtual produit produit { internal get; set; }
        public virtual type_client type_client { internal get; set; }
    }
}
