/*
 * Serves lists of stock ids and labels, either every stock or only stocks with j_stock entries
 * dated on or after a reference date. One overload takes that date from the newest transfer
 * journal entry addressed to a terminal, and the other takes it from the caller. Each action opens
 * its own Entities context and runs the query with ToList.
 */
namespace BraleZo.WebApi.Controllers
{
    using System.Collections.Generic;
    using System.Linq;

    using BraleZo.WebApi.Class.gestion_stock;
    using BraleZo.WebApi.Class;
    using BraleZo.WebApi.Models;

    using Convert = System.Convert;

    public class StockJController : System.Web.Http.ApiController
    {
        // GET: api/StockJ

        public IEnumerable<Stock> Get(int num_terminal)
        {
            var context = new Entities();

            // Transfer journal rows sent to this terminal, newest first, so FirstOrDefault yields
            // the latest transfer.
            var lastTransfert = context.journal_transfert_donnees.Where(p => p.jtd_agence_dest == num_terminal)
                .Select(p => new JournalTransfert() { Jtd_id = p.jtd_id, Jtd_date = p.jtd_date, Jtd_agence_dest = p.jtd_agence_dest, Jtd_agence_origine = p.jtd_agence_origine })
                .Distinct().OrderByDescending(u => u.Jtd_date);

            var jt = lastTransfert.FirstOrDefault();

            // A terminal with no recorded transfer gets every stock.
            if (jt == null)
            {
                var lastStocks = context.stock.Select(p => new Stock() { Stk_id = p.stk_id, Stk_libelle = p.stk_libelle })
                .Distinct();


                return lastStocks.ToList();
            }

            // Joins on stk_id = jstk_id, and Distinct collapses a stock with several recent
            // entries into one result.
            var resultStocks = context.stock.Join(context.j_stock, p => p.stk_id, j => j.jstk_id, (p, j) => new { P = p, J = j })
                .Where(h => h.J.j_date >= jt.Jtd_date)
                .Select(p => new Stock() { Stk_id = p.P.stk_id, Stk_libelle = p.P.stk_libelle })
                .Distinct();

            return resultStocks.ToList();
        }

        public IEnumerable<Stock> Get(System.DateTime date)
        {
            var context = new Entities();

            // Dates before the fixed cutoff return every stock; Convert.ToDateTime parses the
            // cutoff with the current culture.
            if (date < Convert.ToDateTime("01/01/2021"))
            {
                var lastStocks = context.stock.Select(p => new Stock() { Stk_id = p.stk_id, Stk_libelle = p.stk_libelle })
                .Distinct();

                return lastStocks.ToList();
            }

            var resultStocks = context.stock.Join(context.j_stock, p => p.stk_id, j => j.jstk_id, (p, j) => new { P = p, J = j })
                .Where(h => h.J.j_date >= date)
                .Select(p => new Stock() { Stk_id = p.P.stk_id, Stk_libelle = p.P.stk_libelle })
                .Distinct();

            return resultStocks.ToList();
        }
    }
}
