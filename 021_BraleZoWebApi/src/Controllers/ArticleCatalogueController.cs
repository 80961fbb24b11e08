/*
 * Lists every article whose active flag is "O" or unset, sorted by label, as ArticleCatalogue
 * records. Each record also carries its first reference, purchase multiple and quantity, second
 * price, image URL and whether an image exists. It also carries the stock still available, and the
 * list is returned only when it is non-empty.
 */
using BraleZo.WebApi.Class.catalogue;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public partial class ArticleCatalogueController : ApiController
    {
   
        /// <summary>
        /// Handles GET on this controller.
        /// </summary>
        public IEnumerable<ArticleCatalogue> Get()
        {
            // A new context is created on each call, and every lookup in the projection below runs
            // through it.
            Entities db = new Entities();
            // The filter, projection and sort form one query that runs only when ToList is
            // reached. StockDispo is stock minus sales in registers not yet closed, with a null
            // sum counted as 0: stock rows 10 and 5 with 3 units sold in an open register give 15
            // - 3 = 12.
            var catalogue = db.article.Where(p => p.art_actif == "O" || p.art_actif == null)
                        .Select(p => new ArticleCatalogue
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
                            Art_puvttc = p.art_puvttc,
                            Art_code_gestion = p.art_code_gestion,
                            Art_date_creation = p.art_date_creation,
                            Art_valorisation_stock = p.art_valorisation_stock,
                            Ref_article = db.ref_article.Where(c => c.ra_art == p.art_id).Select(c => c.ra_ref).FirstOrDefault().ToString(),
                            Art_rayon = p.art_rayon,
                            Art_unite_commande = p.art_unite_commande,
                            Mult_achat_mult = db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_mult).FirstOrDefault(),
                            Mult_achat_qte = db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_qte).FirstOrDefault(),
                            Art_categorie = (short?)p.categorie.cat_id,
                            Prix2 = db.prix_art_2.Where(c => c.pa2_art == p.art_id).Select(c => c.pa2_prix).FirstOrDefault(),
                            Art_type = p.art_type,


                            StockDispo = (db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte) == null ? 0 : db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte)) - (db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => (decimal?)c.v_qte) == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte)),
                            Image_url = db.url_image_article.Where(u => u.uia_art == p.art_id).FirstOrDefault().uia_url,
                            Contient_Image = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault() != null,
                        }).OrderBy(a => a.Art_libelle).ToList();
            // When no article matches, the caller gets null instead of an empty list.
            if (catalogue == null || catalogue.Count <= 0)
                return null;
            else
                return catalogue;
        }
    }
}
