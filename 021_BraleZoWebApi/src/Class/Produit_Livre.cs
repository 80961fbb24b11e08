/*
 * One line of a delivery, with five short quantity fields (each capped at 32767), a decimal
 * Pl_prix_ht and its own Id.
 */
namespace BraleZo.WebApi.Class
{
    public class Produit_Livre
    {
        public int Pl_livraison { get; set; }
    
        public int Pl_prod { get; set; }

        public short Pl_qte_prevue { get; set; }
    
        public short Pl_qte { get; set; }
    
        public short Pl_reste { get; set; }

        public short Pl_retour { get; set; }

        public short Pl_gratuite { get; set; }

        public decimal Pl_prix_ht { get; set; }

        public int Id { get; set; }
    }
}
