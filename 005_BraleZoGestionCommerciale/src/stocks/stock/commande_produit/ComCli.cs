namespace BraleZo.GestionCommerciale.stocks.stock.commande_produit
{
    /// <summary>
    /// Une ligne du tableau des commandes de produits : l'article, le bon de commande, les
    /// quantités commandées (en tout et par destination) et les stocks (magasin, flottant, en
    /// production, en douane).
    /// </summary>
    public class ComCli
    {
        public int artid;
        public int bc;
        public string designation = "";
        public string refer = "";
        public int famille;
        public int sous_famille;
        public decimal qte_comm;
        public decimal qte_comm_reunion;
        public decimal qte_comm_mayotte;
        public decimal qte_comm_maurice;
        public decimal stock;
        public decimal stk_flot;
        public decimal stk_en_prod;
        public decimal stk_douane;
        public decimal min;
        public decimal pruht;
    }
}
