/*
 * Describes one line of a commande_produit with article, reference, quantity and amount, all
 * non-nullable, and two public navigations.
 */
namespace BraleZo.WebApi.Models
{
    public partial class elem_commande
    {
        public int ec_commande { get; set; }
        public int ec_art { get; set; }
        public short ec_ref { get; set; }
        public decimal ec_qte { get; set; }
        public decimal ec_ht { get; set; }
    
        public virtual article article { get; set; }
        public virtual commande_produit commande_produit { get; set; }
    }
}
