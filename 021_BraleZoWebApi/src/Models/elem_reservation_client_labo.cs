/*
 * Describes one article line of a reservation_client_labo with a label and a non-nullable quantity
 * and erc_prix_ttc amount, plus two public navigations.
 */
namespace BraleZo.WebApi.Models
{
    public partial class elem_reservation_client_labo
    {
        public int erc_res { get; set; }
        public int erc_art { get; set; }
        public string erc_libelle { get; set; }
        public decimal erc_qte { get; set; }
        public decimal erc_prix_ttc { get; set; }
    
        public virtual article article { get; set; }
        public virtual reservation_client_labo reservation_client_labo { get; set; }
    }
}
