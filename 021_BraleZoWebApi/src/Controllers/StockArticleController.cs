/*
 * Web API controller for article stock. The GET action lists every stock_article row with its
 * quantity reduced by sales on cash sessions that are not yet closed; these adjustments stay in
 * memory and are never saved. The POST action applies a manual stock correction in one context: it
 * rescales the article's stock value, adjusts the matching stock_article row, logs a
 * modif_stock_article entry, sets the current-user row, and commits with a single SaveChanges. Any
 * failure is returned as a 500 whose reason phrase carries the error text.
 */
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class StockArticleController : ApiController
    {

        public IEnumerable<Stock_article> Get()
        {
            //Lister la liste de stock avec sa côté venduTemporaire
            var context = new Entities();
            // The projection is followed by Distinct, which drops identical projected rows. The
            // list is materialized so that the sales deductions below change only these in-memory
            // objects.
            var LesStocks = context.stock_article
                .Select(p => new Stock_article
                {
                    Sa_art = p.sa_art,
                    Sa_ref = p.sa_ref,
                    Sa_id = p.sa_id,
                    Sa_mini = p.sa_mini,
                    Sa_qte = p.sa_qte,
                    Sa_stock = p.sa_stock,
                    Sa_date_control = p.sa_date_control,
                    Sa_dernier_mvt = p.sa_dernier_mvt
                }).Distinct().ToList();

            // A null closing date selects sales whose cash session is still open.
            var query = context.vente.Where(c => c.caisse.cais_date_cloture == null);
            // Open sales are summed per article, reusing Stock_article with only Sa_art and Sa_qte
            // filled in.
            List < Stock_article > sl = query.GroupBy(c => c.v_art)
               .Select(a => new Stock_article
               {
                   Sa_qte = a.Sum(b => b.v_qte),
                   Sa_art = a.Key
               }).ToList();
          
            foreach (var st in sl)
            {
                // Only the first row for the article is reduced. For example, a stock of 10 with 3
                // sold on an open session returns 7.
                Stock_article stock = LesStocks.Where(c => c.Sa_art == st.Sa_art).FirstOrDefault();
                if(stock != null)
                {
                    stock.Sa_qte -= st.Sa_qte;
                }
            }
            // An empty result returns null, not an empty collection.
            if (LesStocks != null && LesStocks.Count > 0) return LesStocks;
            else return null;
        }

        /// <summary>
        /// utilId comes from the query string. The body must hold stock, rectiStock, raison,
        /// article and date. A missing key makes the indexer return null, and the call on it throws
        /// into the catch below.
        /// </summary>
        public IHttpActionResult PostRectifStock([FromUri] int utilId, JObject data)
        {
            try
            {
                using (var context = new Entities())
                {
                    BraleZo.WebApi.Class.gestion_stock.Stock stock = data["stock"].ToObject<BraleZo.WebApi.Class.gestion_stock.Stock>();
                    int rectiStock = data["rectiStock"].ToObject<int>();
                    string raison = data["raison"].ToString();              
                    InfoArticle art = data["article"].ToObject<InfoArticle>();
                    DateTime dateRectifStock = data["date"].ToObject<DateTime>();

                    //Article dans la BD
                    Models.article a = context.article.Where(p => p.art_id == art.Art.Art_Id).FirstOrDefault();
                    // This is the row for this article in the chosen stock; the stock id is cast
                    // to byte to match the column.
                    stock_article osa = context.stock_article.Where(s => s.sa_art == (int)art.Art.Art_Id && s.sa_stock == (byte)stock.Stk_id).FirstOrDefault();
                    
                    //stock des articles dans la BD
                    int stockArt = 0;
                    int idStockArt = stockArt;
                    // Quantity is summed across all stocks of the article, and an empty or null
                    // sum counts as 0.
                    stockArt = idStockArt + (int)(context.stock_article.Where(s => s.sa_art == (int)art.Art.Art_Id).Sum(s => s.sa_qte) ?? 0);
                    decimal? newQte = stockArt + rectiStock;
                    //articles modifies dans position_stock dans la BD
                    List<position_stock> ops = context.position_stock.Where(p => p.ps_art == art.Art.Art_Id && p.ps_stock == stock.Stk_id && p.ps_date >= dateRectifStock).ToList();


                    if (art != null && a != null)
                    {
                        //update art_valeur_stk dans la table article 
                        if (stockArt != 0)
                        {
                            // The stock value is rescaled through the unit value. For example, a
                            // value of 200 over 10 units with a correction of -2 gives 20 × 8 =
                            // 160. With zero total quantity the value is set to 0.
                            decimal? newValue = a.art_valeur_stk / stockArt;
                            a.art_valeur_stk = newQte * newValue;
                        }
                        else a.art_valeur_stk = 0;

                        //update stock dans la table stock_article 
                        osa.sa_qte += rectiStock;
                        osa.sa_date_control = DateTime.Today;

                        //Inscrire resultat de rectif stock dans la table modif_stock_article
                        modif_stock_article newModifStock = new modif_stock_article();
                        newModifStock.msa_art = (int)art.Art.Art_Id;
                        newModifStock.msa_ref = null;
                        newModifStock.msa_stock = (byte)stock.Stk_id;
                        newModifStock.msa_qte = rectiStock;
                        newModifStock.msa_date_appli = DateTime.Today;
                        newModifStock.msa_date_modif = DateTime.Today;
                        newModifStock.msa_util = (short)utilId;
                        newModifStock.msa_libelle = raison;
                        // Art_pruht times the correction, rounded to 2 decimals away from zero;
                        // for example, 2.345 × 3 = 7.035 becomes 7.04.
                        newModifStock.msa_valeur = (decimal)(Math.Round((decimal)((decimal?)art.Art.Art_pruht * rectiStock), 2, MidpointRounding.AwayFromZero));
                        context.modif_stock_article.Add(newModifStock);
                        context.Entry(newModifStock).State = System.Data.Entity.EntityState.Added;
                        

                        //update dans util_cour
                        util_cour userCourant = context.util_cour.FirstOrDefault();
                        if (userCourant != null)
                        {
                            userCourant.uc_id = (short)utilId;
                        }

                        // All changes above are committed together here.
                        context.SaveChanges();                      

                    }
                    else
                    {
                        string reason = "Une erreur est survenue lors de la rectification de stock";
                        HttpResponseMessage response = new HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError);
                        response.ReasonPhrase = reason;
                        // This is thrown inside the try, so the catch rewraps it and replaces this
                        // reason with the full exception text.
                        throw new System.Web.Http.HttpResponseException(response);
                    }
                }

                return Ok();
            }
            catch (Exception ex)
            {
                // Line breaks are replaced because a reason phrase must fit on one status line.
                string reason = ex.ToString().Replace("\r", " ").Replace("\n", " ");
                HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.InternalServerError);
                response.ReasonPhrase = reason;
                throw new System.Web.Http.HttpResponseException(response);
            }
        }
    }
}
