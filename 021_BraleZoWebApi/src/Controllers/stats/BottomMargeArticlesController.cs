/*
 * Returns, for a date range, the active articles not of type "C" that have nonzero stock, ranked
 * by smallest margin, after a rights check. Each article's revenue, margin and quantity come from
 * sales in [debut, fin) whose imputation is null or one of two account codes. Its percentages
 * compare those figures against the same sales across all articles not of type "C". Stock deducts
 * quantities sold through caisses that are not yet closed.
 */
using BraleZo.WebApi.Class.stats;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using BraleZo.WebApi.Data;

namespace BraleZo.WebApi.Controllers.stats
{
    public class BottomMargeArticlesController : ApiController
    {
        // GET api/<controller>
        /// <summary>
        /// Permet d'avoir les produits les moins bien margés
        /// </summary>
        public IEnumerable<StatArticle> Get(DateTime debut, DateTime fin, int qte)
        {
            // When the stats rights check fails, the method returns null rather than an error
            // response.
            if (!ClassVerif.VerifDroitSocieteStats())
            {
                return null;
            }
            var db = new BraleZo.WebApi.Models.Entities();
            // The end date is exclusive, so sales dated exactly at fin are left out; this query
            // stays unexecuted and is composed into each article's projection below.
            var vente = db.vente.Where(x => x.v_date >= debut && x.v_date < fin 
                && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000));
            var res = db.article.Where(p => p.art_type != "C" && p.art_actif != "N" && p.stock_article.Sum(w => w.sa_qte) != 0)
                .Select(p => new StatArticle
                {
                    Art_id = p.art_id,
                    Art_libelle = p.art_libelle + " " + p.art_capacite.ToString() + " " + p.art_unite,
                    Prix_vente_ttc = p.art_puvttc,
                    Stock = p.stock_article.Sum(w => w.sa_qte) - (db.vente.Where(x => x.caisse.cais_date_cloture == null && x.v_art == p.art_id
                        && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => (decimal?)x.v_qte) ?? 0),
                    CaTTC = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht + x.v_tva),
                    CaHT = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht),
                    Marge = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht - (decimal)x.v_pruht),
                    Qte = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_qte),
                    PourcCa = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht) / vente.Where(x => x.article.art_type != "C").Sum(x => x.v_ht),
                    PourcMarge = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht - (decimal)x.v_pruht) / vente.Where(x => x.article.art_type != "C").Sum(x => x.v_ht - (decimal)x.v_pruht),
                    PourcQte = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_qte) / vente.Where(x => x.article.art_type != "C").Sum(x => x.v_qte)
                })
                .OrderBy(x => x.Marge).Take(qte);
            // The query runs only when the result is enumerated, for example during serialization.
            return res;
        }
    }
}
