/*
 * Returns articles whose type is not "C" with a combined label, selling price and current stock,
 * sorted by label, after a rights check.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class StatsArticlesController : ApiController
    {
        /// <summary>
        /// tableau de tous les articles pour la remise des stocks
        /// </summary>
        public IEnumerable<StatArticle> GetAllArticles()
        {
            // Callers without the stats right get null, not an empty list.
            if (!ClassVerif.VerifDroitSocieteStats())
                return null;
            Entities db = new Entities();
            // Stock is the summed stock entries minus sales of the article in still-open cash
            // sessions with imputation null or one of two codes; the decimal? cast turns an empty
            // sale sum into null, which ?? makes 0.
            var retour = db.article.Where(p => p.art_type != "C").Select(p => new StatArticle() { Art_id = p.art_id, Art_libelle = p.art_libelle + " " + p.art_capacite.ToString() + " " + p.art_unite, Prix_vente_ttc=p.art_puvttc,  Stock=p.stock_article.Sum(w=>w.sa_qte) - (db.vente.Where(x => x.caisse.cais_date_cloture==null && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => (decimal?)x.v_qte) ?? 0) }).OrderBy(x=>x.Art_libelle);
            return retour;
        }
    }
}
