/*
 * Ranks articles by sales margin over a date window, leaving out articles of type "C". A single
 * query filters sales by date and imputation, then projects each article's stock, turnover,
 * margin, quantity and percentage shares, sorts by margin and keeps the first qte rows.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace BraleZo.WebApi.Controllers.stats
{
    public class TopMargeArticlesController : ApiController
    {
        public IEnumerable<StatArticle> Get([FromUri]DateTime debut, [FromUri]DateTime fin, [FromUri]int qte)
        {
            // Callers failing the statistics-rights check get null instead of a list.
            if (ClassVerif.VerifDroitSocieteStats() == false)
            {
                return null;
            }

            // The context is not disposed here because the returned query runs only when the
            // caller enumerates it.
            Entities db = new Entities();

            // Period sales: debut is inclusive, fin is exclusive, and only a null imputation or
            // one of the two listed imputations counts.
            var vente = db.vente.Where(x => x.v_date >= debut &&
                                           x.v_date < fin &&
                                           (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)
                                      );

            // Stock is the stocked quantity minus units sold in any cash session without a closing
            // date, whatever the period, with 0 when there are none. PourcCa and PourcQte compare
            // the article with all non-"C" sales in the period, while PourcMarge divides margin by
            // the article's own HT: 200 HT sold at a cost of 150 gives Marge 50 and PourcMarge 25.
            var liste = db.article.Where(p => p.art_type != "C")
                                  .Select(p => new StatArticle
                                  {
                                      Art_id = p.art_id,
                                      Art_libelle = p.art_libelle + " " + p.art_capacite.ToString() + " " + p.art_unite,
                                      Prix_vente_ttc = p.art_puvttc,
                                      Stock = p.stock_article.Sum(w => w.sa_qte) - (db.vente.Where(x => x.caisse.cais_date_cloture == null &&
                                                                                                       x.v_art == p.art_id &&
                                                                                                       (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)
                                                                                                ).Sum(x => (decimal?)x.v_qte) ?? 0),
                                      CaTTC = vente.Where(x => x.v_art == p.art_id).Sum(x => (x.v_ht + x.v_tva)),
                                      CaHT = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht),
                                      Marge = vente.Where(x => x.v_art == p.art_id).Sum(x => (x.v_ht - x.v_pruht)),
                                      Qte = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_qte),
                                      PourcCa = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht) /
                                              vente.Where(x => x.article.art_type != "C").Sum(x => x.v_ht),
                                      PourcMarge = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => (x.v_ht - x.v_pruht)) /
                                               vente.Where(x => x.v_art == p.art_id && x.article.art_type != "C").Sum(x => x.v_ht),
                                      PourcQte = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_qte) /
                                               vente.Where(x => x.article.art_type != "C").Sum(x => x.v_qte),
                                  }
                           );

            // Largest margins come first, limited to qte rows.
            IQueryable<StatArticle> query = liste.OrderByDescending(x => x.Marge).Take(qte);

            return query;
        }
    }
}
