/*
 * Looks up one article whose label contains the given text, ignoring case, and returns it as an
 * Article model with its first reference, available stock and image details, all worked out in a
 * single query.
 */
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class ArticleByLibelleController : ApiController
    {
        /// <summary>
        /// Returns null when no label matches; when several match, no ordering is applied, so which
        /// one comes back is not fixed.
        /// </summary>
        public Article GetByLibelle(string libelle)
        {
            var db = new Entities();
            // StockDispo is the summed stock_article quantities minus quantities sold in cash
            // sessions with no closing date, a null sum counting as 0: stocks 10 and 5 with 3 sold
            // in an open session give 12. Contient_Image is true when any image_article row
            // exists.
            Article art = db
                                 .article
                                 .Where(p => p.art_libelle.ToUpper().Contains(libelle.ToUpper()))
                                 .Select(p => new Article
                                 {
                                     Art_Id = p.art_id,
                                     Art_libelle = p.art_libelle,
                                     Art_capacite = p.art_capacite,
                                     Art_famille = p.art_famille,
                                     Art_tva = (short)p.art_tva,
                                     Art_unite = p.art_unite,
                                     Art_actif = p.art_actif,
                                     Art_pruht = p.art_pruht,
                                     Art_puaht = p.art_puaht,
                                     Art_type = p.art_type,
                                     Art_puvttc = p.art_puvttc,
                                     Art_code_gestion = p.art_code_gestion,
                                     Art_valorisation_stock = p.art_valorisation_stock,
                                     Ref_article = (db.ref_article.Where(c => c.ra_art == p.art_id).Select(c => c.ra_ref)).FirstOrDefault().ToString(),
                                     StockDispo = (db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte) == null ? -0 : db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte)) - (db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte) == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte)),
                                     Image_url = db.url_image_article.Where(u => u.uia_art == p.art_id).FirstOrDefault().uia_url,
                                     Contient_Image = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault() != null

                                 }).Distinct().FirstOrDefault();
            // Null when nothing matched.
            return art;
        }

    }
}
