/*
 * Looks up a single article by supplier reference and returns it over Web API. One LINQ to
 * Entities query joins articles to their references, fills in the purchase multiple, available
 * stock and image data, and returns the first match.
 */
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    /// <summary>
    /// Contrôleur pour la gestion des articles associés à une référence fournisseur
    /// </summary>
    public class ArticleRefController : ApiController
    {
        /// <summary>
        /// Récupère un article à partir de sa référence fournisseur
        /// </summary>
        /// <param name="refer">Référence fournisseur</param>
        /// <returns>Article correspondant à la référence</returns>
        public Article GetByRef(string refer)
        {
            // The query is deferred, so it must run before this block disposes the context.
            using (Entities db = new Entities())
            {
                // If an article has several reference rows with the same value, the join repeats
                // it, and Distinct folds those identical projections together.
                IQueryable<Article> all =
                (from ra in db.article join rat in db.ref_article on ra.art_id equals rat.ra_art
                where rat.ra_ref == refer select new Article
                {
                    // For each matched article, subqueries add the first purchase-multiple row,
                    // image presence and available stock. Stock only subtracts sales whose
                    // register has no closing date. For example, stock rows 10 and 5 with open
                    // sales of 3 give 12. Empty sums are null and become 0.
                    Art_Id = ra.art_id,
                    Art_libelle = ra.art_libelle,
                    Art_capacite = ra.art_capacite,
                    Art_famille = ra.art_famille,
                    Art_tva = (short)ra.art_tva,
                    Art_unite = ra.art_unite,
                    Art_actif = ra.art_actif,
                    Art_pruht = ra.art_pruht,
                    Art_puaht = ra.art_puaht,
                    Art_type = ra.art_type,
                    Art_puvttc = (decimal)ra.art_puvttc,
                    Art_code_gestion = ra.art_code_gestion,
                    Art_valorisation_stock = ra.art_valorisation_stock,
                    Art_rayon = ra.art_rayon,
                    Art_unite_commande = ra.art_unite_commande,
                    Mult_achat_mult = (from c in db.mult_achat_article where c.maa_art == ra.art_id select c.maa_mult).FirstOrDefault(),
                    Mult_achat_qte = (short?)((from c in db.mult_achat_article where c.maa_art == ra.art_id select c.maa_qte).FirstOrDefault()),
                    // CALCUL DE LA QUANTITÉ DISPONIBLE POUR L'ARTICLE COURANT
                    // SOMME DES QUANTITÉS EN STOCK MOINS SOMME DES QUANTITÉS VENDUES
                    StockDispo = ((from c in db.stock_article where c.sa_art == ra.art_id select c.sa_qte).Sum() ?? 0) -
                                    ((from c in db.vente where c.caisse.cais_date_cloture == null && c.v_art == ra.art_id select (decimal?)c.v_qte).Sum() ?? 0),
                    Image_url = (from u in db.url_image_article where (u.uia_art == ra.art_id) select u).FirstOrDefault().uia_url,
                    Contient_Image = (from w in db.image_article where (w.ia_art == ra.art_id) select w).FirstOrDefault() != null
                })
                .Distinct();
                // Returns null when no reference matches. With no ordering, which article comes
                // back when several distinct articles match depends on the database.
                return all.FirstOrDefault();
            }
        }
    }
}
