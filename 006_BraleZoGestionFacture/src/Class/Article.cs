/*
 * Plain property bag for one item: a reference, a label, a quantity and four decimal amounts; no
 * code here relates the amounts.
 */
namespace BraleZo.GestionFacture.Class
{
    public class Article
    {
        public string reference { get; set; }
        public string libelle { get; set; }
        public decimal quantite { get; set; }
        public decimal montant_ht { get; set; }
        public decimal montant_ttc { get; set; }
        public decimal montant_tva { get; set; }
        public decimal montant_eco { get; set; }
    }
}
