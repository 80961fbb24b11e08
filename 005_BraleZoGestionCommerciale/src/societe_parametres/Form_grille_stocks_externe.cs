using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Stocks externes (table stock_externe) : les stocks d'autres bases dont les quantités
    /// (stock_article_ext) s'affichent dans la recherche multi-stock. Le numéro est celui du stock
    /// chez l'autre base (sae_stock) ; laissé vide, il prend le plus grand + 1.
    /// </summary>
    public class Form_grille_stocks_externe : Form_liste_libelles
    {
        public Form_grille_stocks_externe()
            : base("Form_grille_stocks_externe", "STOCKS EXTERNES",
                   "select stke_id, stke_libelle from stock_externe order by stke_id",
                   "stock_externe", "stke_id", typeof(byte), new[] { "stke_libelle" }, new[] { "@libelle" }, null)
        {
        }

        protected override bool Numeroter(ClassBD bd, DataRow r)
        {
            if (r["stke_id"] != System.DBNull.Value)
                return true;
            return base.Numeroter(bd, r);
        }
    }
}
