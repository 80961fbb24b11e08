/*
 * Gives the quantity of an article in one stock. It starts from the stock_article quantity. Unless
 * the newest PARAMETRAGE row's param_caisse is "P", it subtracts quantities sold in tills that
 * have no closing date. Any failure returns null, so a caller gets the same null for a missing row
 * and for a database error.
 */
using BraleZo.WebApi.Models;
using System;
using System.Linq;

namespace BraleZo.WebApi.Controllers
{
    public static class CalculS
    {

        /// <summary>
        /// Permet de calculer le stock d'un article par agence/site
        /// </summary>
        /// <param name="id_art"></param>
        /// <param name="stock"></param>
        /// <returns></returns>
        public static decimal? CalculStock(int id_art, int stock)
        {
            try
            {
                Entities db = new Entities();
                //Verif qu'il y a des stocks
                int nb_stocks = db.stock.Count();
                //verif qu'il y a des plusieurs agences
                int nb_agences = db.agence.Count();
                // First() throws when no stock_article row matches both the article and the stock,
                // and the catch turns that into null. sa_qte itself may be null.
                decimal? qte_art = db.stock_article.Where(c => c.sa_art == id_art && c.sa_stock == stock).First().sa_qte;
                // This reads the parameter row with the highest param_id and compares
                // case-insensitively. With at most one agency, only stock 1 is reduced, by all
                // open-till sales of the article.
                if (db.PARAMETRAGE.OrderByDescending(x => x.param_id).First().param_caisse.ToUpper() != "P")
                {
                    //Mode magasin
                    if (nb_agences <= 1 && stock == 1)
                    {
                        //decrementation des ventes
                        qte_art = qte_art - db.vente.Where(c => c.caisse.cais_date_cloture==null && c.v_art == id_art).Sum(c => c.v_qte);
                    }
                    else if (nb_agences > 1)
                    {
                        // With several agencies, the sales taken off are those of the agency whose
                        // ag_stock_vente equals the stock. If no agency matches, the quantity
                        // stays as stored. For example, sa_qte 10 with 3 sold in open tills gives
                        // 7.
                        agence agence = db.agence.Where(x => x.ag_stock_vente == stock).FirstOrDefault();
                        if (agence != null)
                        {
                            qte_art = qte_art - db.vente.Where(c => c.caisse.cais_date_cloture==null && c.v_art == id_art && c.v_agence == agence.ag_id).Sum(c => c.v_qte);
                        }
                    }
                }
                return qte_art;
            }
            catch (Exception e)
            {
                // Every exception ends here and yields null.
                string ex = e.ToString().Replace(Environment.NewLine, " _ ").Replace(@"\", " _ ");
                return null;
            }
        }
    }
}
