/*
 * Serves article data read through an Entity Framework context and projected into ArticleChicha
 * objects: the full list, the list for one family, or a single article by id. Each action creates
 * its own context and repeats the same projection. In that projection, correlated subqueries fetch
 * the first reference, the first secondary price and a stock figure. The stock figure is stock
 * rows minus sales in cash sessions that have not been closed. The list actions run the query
 * before ordering the results by id.
 */
using BraleZo.Norme;
using BraleZo.WebApi.Class.chicha;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.chicha
{
    public class ArticleChichaController : ApiController
    {
        public IEnumerable<ArticleChicha> Get()
        {
            Entities db = new Entities();
            // Stock is the summed stock_article quantity minus the summed quantity of sales whose
            // cash session has no closing date. SQL SUM over no rows yields NULL, so each ternary
            // replaces that with 0. For example, stock rows of 10 and 5 and open-session sales of
            // 3 give 12, and an article with no rows at all gives 0. Ref_article and Prix2 take
            // the first matching row, or the type default when none exists.
            IQueryable<ArticleChicha> articles = db.article.Select(p => new ArticleChicha
            {
                Art_Id = p.art_id,
                Art_libelle = p.art_libelle,
                Art_capacite = p.art_capacite,
                Art_famille = p.art_famille,
                Art_tva = (short)p.art_tva,
                Art_unite = p.art_unite,
                Art_actif = p.art_actif,
                Art_puvttc = p.art_puvttc,
                Ref_article = db.ref_article.Where(c => c.ra_art == p.art_id).Select(c => c.ra_ref).FirstOrDefault(),
                Art_unite_commande = p.art_unite_commande,
                Stock = (db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte) == null ? 0 : db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte)) - ((decimal?)db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte) == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte)),
                Prix2 = db.prix_art_2.Where(c => c.pa2_art == p.art_id).Select(c => c.pa2_prix).FirstOrDefault(),
                Sous_famille = p.sous_famille.soufam_id
            });
            // ToList executes the query, so the ordering by Art_Id is applied afterwards to the
            // in-memory list rather than in SQL.
            return articles.ToList().OrderBy(c => c.Art_Id);
        }

        /// <summary>
        /// Builds the same projection as the parameterless Get, limited to articles of the given
        /// family. A family with no articles yields an empty list.
        /// </summary>
        public IEnumerable<ArticleChicha> GetByFamille(short famille)
        {
            Entities db = new Entities();
            // The family filter is composed before the projection, so it becomes part of the
            // single SQL query rather than filtering in memory.
            IQueryable<article> article = db.article.Where(p => p.art_famille == famille);

            IQueryable<ArticleChicha> articles = article.Select(p => new ArticleChicha
            {
                Art_Id = p.art_id,
                Art_libelle = p.art_libelle,
                Art_capacite = p.art_capacite,
                Art_famille = p.art_famille,
                Art_tva = (short)p.art_tva,
                Art_unite = p.art_unite,
                Art_actif = p.art_actif,
                Art_puvttc = p.art_puvttc,
                Ref_article = db.ref_article.Where(c => c.ra_art == p.art_id).Select(c => c.ra_ref).FirstOrDefault(),
                Art_unite_commande = p.art_unite_commande,
                Stock = (db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte) == null ? 0 : db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte)) - ((decimal?)db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte) == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte)),
                Prix2 = db.prix_art_2.Where(c => c.pa2_art == p.art_id).Select(c => c.pa2_prix).FirstOrDefault(),
                Sous_famille = p.sous_famille.soufam_id
            });
            return articles.ToList().OrderBy(c => c.Art_Id);
        }

        public ArticleChicha Get(int id)
        {
            Entities db = new Entities();
            // Matching on art_id happens in the query, so only the requested article's subqueries
            // are evaluated.
            IQueryable<article> article = db.article.Where(p => p.art_id == id);

            IQueryable<ArticleChicha> articles = article.Select(p => new ArticleChicha
            {
                Art_Id = p.art_id,
                Art_libelle = p.art_libelle,
                Art_capacite = p.art_capacite,
                Art_famille = p.art_famille,
                Art_tva = (short)p.art_tva,
                Art_unite = p.art_unite,
                Art_actif = p.art_actif,
                Art_puvttc = p.art_puvttc,
                Ref_article = db.ref_article.Where(c => c.ra_art == p.art_id).Select(c => c.ra_ref).FirstOrDefault(),
                Art_unite_commande = p.art_unite_commande,
                Stock = (db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte) == null ? 0 : db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte)) - ((decimal?)db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte) == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte)),
                Prix2 = db.prix_art_2.Where(c => c.pa2_art == p.art_id).Select(c => c.pa2_prix).FirstOrDefault()
            });
            // FirstOrDefault returns null when no article has this id.
            return articles.FirstOrDefault();
        }
    }
}
