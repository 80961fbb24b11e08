/*
 * Reports one article's stock by merging its stock_article rows into a single Stock_article, then
 * subtracting the quantities sold at registers not yet closed. With no matching rows the preset
 * defaults come back, with quantity zero minus any open sales.
 */
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class StockArticleByArticleController : System.Web.Http.ApiController
    {
        // 0027 - Get stock article

        public Stock_article Get(int art_id)
        {
            int parc_id_art = art_id;
            Entities cgs = new Entities();                       // context           
            // recherche stock
            Stock_article s = new Stock_article { Sa_art = parc_id_art, Sa_ref = null, Sa_id = 1, Sa_mini = 0, Sa_qte = 0, Sa_stock = 1, Sa_date_control = null, Sa_dernier_mvt = null };
            var query = from p in cgs.stock_article
                    where (p.sa_art == parc_id_art)
                    select new Stock_article { Sa_art = p.sa_art, Sa_ref = p.sa_ref, Sa_id = p.sa_id, Sa_mini = p.sa_mini, Sa_qte = p.sa_qte, Sa_stock = p.sa_stock, Sa_date_control = p.sa_date_control, Sa_dernier_mvt = p.sa_dernier_mvt };
            // Duplicate projected rows are counted once; quantities and minimums are summed, while
            // the id and dates come from the last row that has them.
            foreach (var item in query.Distinct().ToList())
            {
                s.Sa_qte += item.Sa_qte;
                // Sa_stock and Sa_ref keep their preset values whatever rows match.
                s.Sa_id = item.Sa_id;
                if (item.Sa_date_control != null) { s.Sa_date_control = item.Sa_date_control; }
                if (item.Sa_dernier_mvt != null) { s.Sa_dernier_mvt = item.Sa_dernier_mvt; }
                if (item.Sa_mini != null) { s.Sa_mini = (Int16?)((int?)s.Sa_mini + (int?)item.Sa_mini); }
            }
            // Modification stock le jour (caisse non clôturé)
            if (cgs.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == parc_id_art).Count() > 0)
            {
                // Example: rows holding 5 and 3, with 2 sold at an open register, give a returned
                // quantity of 6.
                var sa_qte = cgs.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == parc_id_art).Sum(a => a.v_qte);
                if (sa_qte != null) { s.Sa_qte -= sa_qte; }
            }
            // -------------Retour ------------------
            if (s == null)
            {
                return null;
            }
            return s;
        }       
    }
}
