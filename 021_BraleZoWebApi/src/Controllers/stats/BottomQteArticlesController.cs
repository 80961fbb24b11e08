/*
 * Lists the articles that sold least over a date range, each with its stock, revenue, margin,
 * quantity sold and share of the period's totals. Only articles not of type "C", not marked
 * inactive "N" and whose stock rows sum to non-zero are listed.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class BottomQteArticlesController : ApiController
    {

        /// <summary>
        /// debut is inclusive and fin exclusive; qte caps how many rows come back.
        /// </summary>
        public IEnumerable<StatArticle> Get(DateTime debut, DateTime fin, int qte)
        {
            // When the rights check fails, null is returned and no query runs.
            if (!ClassVerif.VerifDroitSocieteStats())
                return null;
            Entities db = new Entities();
            // Period sales, kept only when the imputation is null or one of the two listed
            // accounts; this query is not run here but composed into each per-article subquery
            // below.
            var vente = from x in db.vente
                       where x.v_date >= debut && x.v_date < fin
                       where x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000
                       select x;
            // Stock deducts sales on tills with no closing date. Each percentage divides the
            // article's figure by the same sum over all non-"C" period sales: ht 50 against a
            // total of 200 gives PourcCa 25.
            var result = (from p in db.article
                         where p.art_type != "C" && p.art_actif != "N" && p.stock_article.Sum(w => w.sa_qte) != 0
                           select new StatArticle 
                           { Art_id = p.art_id, 
                             Art_libelle = p.art_libelle + " " + p.art_capacite.ToString() + " " + p.art_unite,
                             Prix_vente_ttc = p.art_puvttc,
                             Stock = p.stock_article.Sum(w => w.sa_qte) - (db.vente.Where(x => x.caisse.cais_date_cloture == null && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => (decimal?)x.v_qte) ?? 0),
                             CaTTC = vente.Where(x => x.v_art == p.art_id).Sum( x => (decimal?) x.v_ht + x.v_tva ),
                             CaHT = vente.Where(x => x.v_art == p.art_id).Sum(x => (decimal?)x.v_ht),
                             Marge = vente.Where(x => x.v_art == p.art_id).Sum(x => (decimal?)x.v_ht - x.v_pruht),
                             Qte = vente.Where(x => x.v_art == p.art_id).Sum(x => (decimal?)x.v_qte),
                             PourcCa = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => (decimal?)x.v_ht ) / vente.Where(x => x.article.art_type != "C").Sum(x => (decimal?)x.v_ht),
                             PourcMarge = (100 * vente.Where(x => x.v_art == p.art_id).Sum(x => (decimal?)x.v_ht - (decimal?)x.v_pruht) / vente.Where(x => x.article.art_type != "C").Sum(x => (decimal?)x.v_ht - (decimal?)x.v_pruht)),
                             PourcQte = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => (decimal?)x.v_qte ) / vente.Where(x => x.article.art_type != "C").Sum(x => (decimal?)x.v_qte),
                           }).OrderBy(x => x.Qte).Take(qte);
            
            // The query is deferred and runs only when the response enumerates it.
            return result;
            

        }

    }
}
