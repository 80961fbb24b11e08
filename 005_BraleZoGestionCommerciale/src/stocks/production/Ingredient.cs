namespace BraleZo.GestionCommerciale.stocks.production
{
    /// <summary>
    /// Quantité cumulée d'un article (ingrédient ou article commandé) dans le récapitulatif des
    /// bons de commande de production : libellé, unité, famille, capacité et rayon.
    /// </summary>
    public class Ingredient
    {
        public int id;
        public string lib;
        public string unite;
        public decimal qte;
        public string famille;
        public decimal capa;
        public string rayon;

        public Ingredient(int id, string lib, string unite, decimal qte, string famille, decimal capa, string rayon)
        {
            this.id = id;
            this.lib = lib;
            this.unite = unite ?? "";
            this.qte = qte;
            this.famille = famille;
            this.capa = capa;
            this.rayon = rayon;
        }
    }
}
