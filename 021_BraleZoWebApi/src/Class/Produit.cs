/*
 * Describes a product with a label, shortcut, family and linked Art_id. The price and the order
 * are nullable and may be absent.
 */
namespace BraleZo.WebApi.Class
{
    public class Produit
    {
        public int Prod_id { get; set; }

        public string Prod_libelle { get; set; }

        public string Prod_raccourci { get; set; }

        public decimal? Prod_prix_ht { get; set; }

        public short? Prod_ordre { get; set; }

        public short Prod_famille { get; set; }

        public int Art_id { get; set; }
    }
}
