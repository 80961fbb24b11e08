/*
 * Describes one ordered line of a bon_livraison_commande with an article id, a quantity and a text
 * ebl_dispo value; both navigations are public.
 */
namespace BraleZo.WebApi.Models
{
    public partial class elem_bon_livraison
    {
        public int ebl_bon { get; set; }
        public short ebl_ordre { get; set; }
        public int ebl_art { get; set; }
        public decimal ebl_qte { get; set; }
        public string ebl_dispo { get; set; }
    
        public virtual article article { get; set; }
        public virtual bon_livraison_commande bon_livraison_commande { get; set; }
    }
}
