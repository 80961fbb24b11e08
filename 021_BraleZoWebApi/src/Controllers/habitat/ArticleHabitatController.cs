/*
 * Serves article data through two read-only Web API GET actions: one returns every article, the
 * other returns the article with a given id. Each action opens its own Entities context and
 * projects article rows into ArticleHabitat objects with the same LINQ shape. Related tables are
 * read through correlated subqueries for the reference, the purchase multiple and quantity,
 * available stock, and the family, shelf and sub-shelf labels. Each query runs inside the using
 * block, so the results are already loaded when the context is disposed.
 */
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.habitat
{
    /// <summary>
    /// Both actions repeat the same projection, so a field added to one should be added to the
    /// other.
    /// </summary>
    public class ArticleHabitatController : ApiController
    {
        // GET api/ArticleHabitat
        public IEnumerable<ArticleHabitat> Get()
        {
            // A new context is created per call and disposed when the block ends, so the query
            // must not be returned unexecuted.
            using (var db = new Entities())
            {
                // This query is deferred and only goes to the database when ToList is called
                // below.
                var query = from p in db.article
                            select new ArticleHabitat
                            {
                                // Single-value subqueries take FirstOrDefault with no ordering, so
                                // when an article has several ref_article or mult_achat_article
                                // rows, the query does not fix which one is used. StockDispo
                                // treats a null sum as 0 and subtracts only sales on registers
                                // with no closing date. For example, stock rows of 10 and 5 with
                                // open-register sales of 3 give 15 - 3 = 12.
                                Art_Id = p.art_id,
                                Art_libelle = p.art_libelle,
                                Art_capacite = p.art_capacite,
                                Art_famille = p.art_famille,
                                Art_tva = (short)p.art_tva,
                                Art_unite = p.art_unite,
                                Art_actif = p.art_actif,
                                Art_pruht = p.art_pruht,
                                Art_puaht = p.art_puaht,
                                Art_puvttc = p.art_puvttc,
                                Art_code_gestion = p.art_code_gestion,
                                Art_valorisation_stock = p.art_valorisation_stock,

                                Ref_article = (from c in db.ref_article where c.ra_art == p.art_id select c.ra_ref).FirstOrDefault().ToString(),

                                Art_rayon = p.art_rayon,
                                Art_type = p.art_type,
                                Art_unite_commande = p.art_unite_commande,
                                Mult_achat_mult = (from c in db.mult_achat_article where c.maa_art == p.art_id select c.maa_mult).FirstOrDefault(),

                                Mult_achat_qte = (from c in db.mult_achat_article where c.maa_art == p.art_id select c.maa_qte).FirstOrDefault(),
                                StockDispo = ((from c in db.stock_article where c.sa_art == p.art_id select c.sa_qte).Sum() == null ? 0 : (from c in db.stock_article where c.sa_art == p.art_id select c.sa_qte).Sum()) - ((from c in db.vente where c.caisse.cais_date_cloture == null && c.v_art == p.art_id select c.v_qte).Sum() == null ? 0 : (from c in db.vente where c.caisse.cais_date_cloture == null && c.v_art == p.art_id select c.v_qte).Sum()),
                                Art_Famille_libelle = (from f in db.famille where f.fam_id == p.art_famille select f).FirstOrDefault().fam_libelle,
                                Art_Rayon_libelle = (from r in db.rayon where r.ray_id == p.art_rayon select r).FirstOrDefault().ray_libelle,
                                Art_Sous_Rayon_libelle = (from s in db.sous_rayon where s.sray_id == p.sous_rayon.sray_id select s).FirstOrDefault().sray_libelle ?? null
                            };
                // Distinct drops identical projected rows. ToList then runs the query while the
                // context is still open.
                var listRef = query.Distinct().ToList();


                // An empty result is turned into null rather than an empty collection, so callers
                // must handle null.
                if (listRef != null && listRef.Count > 0)
                {
                    return listRef;
                }
                else 
                { 
                    // Reached only when the article table returns no rows.
                    return null; 
                }

                
            }
        }

        // GET api/ArticleHabitat/5
        public ArticleHabitat Get(int id)
        {
            // Declared outside the using block so the loaded value is still available after the
            // context is disposed.
            ArticleHabitat unArticle;
            using (var db = new Entities())
            {
                // Filters on art_id before projecting, so at most the matching article is loaded.
                var query = from p in db.article.Where(p => p.art_id == id)
                            select new ArticleHabitat
                            {
                                // Uses the same field mapping and stock formula as the list
                                // action.
                                Art_Id = p.art_id,
                                Art_libelle = p.art_libelle,
                                Art_capacite = p.art_capacite,
                                Art_famille = p.art_famille,
                                Art_tva = (short)p.art_tva,
                                Art_unite = p.art_unite,
                                Art_actif = p.art_actif,
                                Art_pruht = p.art_pruht,
                                Art_puaht = p.art_puaht,
                                Art_puvttc = p.art_puvttc,
                                Art_code_gestion = p.art_code_gestion,
                                Art_valorisation_stock = p.art_valorisation_stock,

                                Ref_article = (from c in db.ref_article where c.ra_art == p.art_id select c.ra_ref).FirstOrDefault().ToString(),

                                Art_rayon = p.art_rayon,
                                Art_type = p.art_type,
                                Art_unite_commande = p.art_unite_commande,
                                Mult_achat_mult = (from c in db.mult_achat_article where c.maa_art == p.art_id select c.maa_mult).FirstOrDefault(),
                                Mult_achat_qte = (from c in db.mult_achat_article where c.maa_art == p.art_id select c.maa_qte).FirstOrDefault(),
                                StockDispo = ((from c in db.stock_article where c.sa_art == p.art_id select c.sa_qte).Sum() == null ? 0 : (from c in db.stock_article where c.sa_art == p.art_id select c.sa_qte).Sum()) - ((from c in db.vente where c.caisse.cais_date_cloture == null && c.v_art == p.art_id select c.v_qte).Sum() == null ? 0 : (from c in db.vente where c.caisse.cais_date_cloture == null && c.v_art == p.art_id select c.v_qte).Sum()),
                                Art_Famille_libelle = (from f in db.famille where f.fam_id == p.art_famille select f).FirstOrDefault().fam_libelle,
                                Art_Rayon_libelle = (from r in db.rayon where r.ray_id == p.art_rayon select r).FirstOrDefault().ray_libelle,
                                Art_Sous_Rayon_libelle = (from s in db.sous_rayon where s.sray_id == p.sous_rayon.sray_id select s).FirstOrDefault().sray_libelle ?? null
                            };
                // FirstOrDefault runs the query and gives null when no article has this id.
                unArticle = query.FirstOrDefault();
            }
            // The object was materialized before disposal, so returning it after the using block
            // is valid.
            return unArticle;
        }
    }
}
