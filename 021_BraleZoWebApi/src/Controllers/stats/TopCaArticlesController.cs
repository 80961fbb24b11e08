/*
 * Ranks articles by sales revenue over a date window for a Web API GET. Sales are filtered once by
 * date and imputation code. Each article whose type is not "C" is then projected with its revenue,
 * margin, quantity, current stock and shares of the totals, as one LINQ query that is sorted by
 * TTC revenue and cut to qte rows.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class TopCaArticlesController : ApiController
    {
        public IEnumerable<StatArticle> Get(DateTime debut, DateTime fin, int qte)
        {
            // A failed rights check returns null, not an empty list.
            if (!ClassVerif.VerifDroitSocieteStats()) return null;
            var db = new Entities();
            // The window is half-open: debut is included and fin is excluded. Rows with no
            // imputation or with one of the two listed codes count.
            var vente = db.vente.Where(x => x.v_date >= debut && x.v_date < fin && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000));

            IQueryable<StatArticle> statarticle = from p in db.article
                                                  where p.art_type != "C"
                                                  select new StatArticle
                                                  {
                                                      Art_id = p.art_id,
                                                      Art_libelle = p.art_libelle + " " + p.art_capacite.ToString() + " " + p.art_unite,
                                                      Prix_vente_ttc = p.art_puvttc,
                                                      Stock = p.stock_article.Sum(w => w.sa_qte) - (db.vente.Where(x => x.caisse.cais_date_cloture == null && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => (decimal?)x.v_qte) ?? 0),
                                                      CaTTC = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht + x.v_tva),
                                                      CaHT = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht),
                                                      Marge = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht - (decimal)x.v_pruht),
                                                      Qte = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_qte),
                                                      PourcCa = 100m * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht) / vente.Where(x => x.article.art_type != "C").Sum(x => x.v_ht),
                                                      PourcMarge = 100m * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht - (decimal)x.v_pruht) / vente.Where(x => x.article.art_type != "C").Sum(x => x.v_ht - (decimal)x.v_pruht),
                                                      PourcQte = 100m * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_qte) / vente.Where(x => x.article.art_type != "C").Sum(x => x.v_qte),
                                                  };
            // qte sets the maximum number of rows returned.
            return statarticle.OrderByDescending(x => x.CaTTC).Take(qte);
        }
    }
}
