/*
 * Reads the rows of entities.stock through an Entities context, projects each one to a Stock
 * holding its id and label, and returns the list to Web API GET callers.
 */
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class StockController : ApiController
    {
        public IEnumerable<Stock> Get()
        {
            var entities = new Entities();

            var result = (from p in entities.stock

                          select new Class.gestion_stock.Stock
                          {
                              Stk_id = p.stk_id,
                              Stk_libelle = p.stk_libelle


                          }).Distinct().ToList();

            // When the query finds no rows, the action returns null rather than an empty list.
            if ((result.Count > 0) && (result != null))
            {
                return result.ToList();
            }

            else
            {
                return null;

            }

        }
    }
}
