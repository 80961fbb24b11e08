/*
 * Serves a Web API GET that returns the catalogue of active articles (art_actif "O" or null) as
 * ArticleCatalogue objects, built with one LINQ to Entities query per call. The date parameter
 * chooses between two queries. From 01/01/2021 onward, it returns only articles that have a
 * j_article row dated on or after the date, with no stock figure. For earlier dates, it returns
 * every active article with an available-stock figure. Both branches fill the reference, purchase
 * multiple, second price and image fields from side tables keyed on the article id, and an empty
 * result is returned as null.
 */
using BraleZo.WebApi.Class.catalogue;
using BraleZo.WebApi.Models;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public partial class ArticleCatalogueController : ApiController
    {
        public partial class ArticleJCatalogueController : ApiController
        {
            /// <summary>
            /// Liste des articles avec la prise en compte des changement de prix futurs
            /// </summary>
            /// <returns>Retourne la liste des articles avec les changement de prix futurs. </returns>
            [SwaggerResponse(200, "OK. Retourne la liste des articles avec les changement de prix futurs.", typeof(ArticleCatalogue))]
            [SwaggerResponse(404, "KO. Aucun article avec les changement de prix futurs dans la base.")]
            [SwaggerResponse(500, "KO. Une exception a été levée.")]
            public IEnumerable<ArticleCatalogue> Get(DateTime date)
            {
                // A new context is created for each call, and the nested lookups inside each
                // projection are part of the same LINQ to Entities query run against it.
                Entities db = new Entities();
                // Exactly one of the two branches below assigns this. Each side-table lookup, such
                // as Prix2 or Mult_achat_qte, takes the first matching row with no ordering, so
                // with several rows the database decides which one is used.
                List<ArticleCatalogue> liste;
                // The threshold is a fixed calendar day, and any earlier date, including
                // default(DateTime), takes the full-catalogue branch. For example, 2021-03-15
                // takes the join branch and 2020-12-31 takes the else branch.
                if (date >= Convert.ToDateTime("01/01/2021"))
                {
                    // The inner join keeps only articles with at least one j_article row whose
                    // j_date is on or after date. An article with three such rows produces three
                    // rows, and the final Distinct collapses them because the projection uses only
                    // article fields and lookups.
                    liste = (from p in db.article.Where(p => p.art_actif == "O" || p.art_actif == null)
                             join j in db.j_article on p.art_id equals j.jart_id
                             where j.j_date >= date
                             select new
                             {
                                 // j is carried only so the where clause can filter on its date,
                                 // and none of its fields reach the result.
                                 p,
                                 j
                             }).Select(x => new ArticleCatalogue
                             {
                                 Art_Id = x.p.art_id,
                                 Art_libelle = x.p.art_libelle,
                                 Art_capacite = x.p.art_capacite,
                                 Art_famille = x.p.art_famille,
                                 Art_tva = (short)x.p.art_tva,
                                 Art_unite = x.p.art_unite,
                                 Art_actif = x.p.art_actif,
                                 Art_pruht = x.p.art_pruht,
                                 Art_puaht = x.p.art_puaht,
                                 Art_puvttc = x.p.art_puvttc,
                                 Art_code_gestion = x.p.art_code_gestion,
                                 Art_date_creation = x.p.art_date_creation,
                                 Art_valorisation_stock = x.p.art_valorisation_stock,
                                 Ref_article = db.ref_article.Where(c => c.ra_art == x.p.art_id).Select(c => c.ra_ref).FirstOrDefault().ToString(),
                                 Art_rayon = x.p.art_rayon,
                                 Art_unite_commande = x.p.art_unite_commande,
                                 Mult_achat_mult = db.mult_achat_article.Where(c => c.maa_art == x.p.art_id).Select(c => c.maa_mult).FirstOrDefault(),
                                 Mult_achat_qte = db.mult_achat_article.Where(c => c.maa_art == x.p.art_id).Select(c => c.maa_qte).FirstOrDefault(),
                                 Art_categorie = (short?)x.p.categorie.cat_id,
                                 Prix2 = db.prix_art_2.Where(c => c.pa2_art == x.p.art_id).Select(c => c.pa2_prix).FirstOrDefault(),
                                 Art_type = x.p.art_type,
                                 Image_url = db.url_image_article.Where(u => u.uia_art == x.p.art_id).FirstOrDefault().uia_url,
                                 Contient_Image = (db.image_article.Where(w => w.ia_art == x.p.art_id).FirstOrDefault() != null)

                             }).Distinct().ToList();
                }
                else
                {
                    // No date filter applies here, so every active article is projected, and this
                    // branch alone fills StockDispo.
                    liste = (from p in db.article.Where(p => p.art_actif == "O" || p.art_actif == null)
                             select new
                             {
                                 // StockDispo below is the article's summed sa_qte minus the
                                 // summed v_qte of its sales whose caisse has no
                                 // cais_date_cloture, with each sum treated as 0 when it has no
                                 // rows. For example, stock 10 and open-register sales of 3 give
                                 // 7, while no stock rows and sales of 3 give -3.
                                 p
                             }).Select(x => new ArticleCatalogue
                             {
                                 Art_Id = x.p.art_id,
                                 Art_libelle = x.p.art_libelle,
                                 Art_capacite = x.p.art_capacite,
                                 Art_famille = x.p.art_famille,
                                 Art_tva = (short)x.p.art_tva,
                                 Art_unite = x.p.art_unite,
                                 Art_actif = x.p.art_actif,
                                 Art_pruht = x.p.art_pruht,
                                 Art_puaht = x.p.art_puaht,
                                 Art_puvttc = x.p.art_puvttc,
                                 Art_code_gestion = x.p.art_code_gestion,
                                 Art_date_creation = x.p.art_date_creation,
                                 Art_valorisation_stock = x.p.art_valorisation_stock,
                                 Ref_article = db.ref_article.Where(c => c.ra_art == x.p.art_id).Select(c => c.ra_ref).FirstOrDefault().ToString(),
                                 Art_rayon = x.p.art_rayon,
                                 Art_unite_commande = x.p.art_unite_commande,
                                 Mult_achat_mult = db.mult_achat_article.Where(c => c.maa_art == x.p.art_id).Select(c => c.maa_mult).FirstOrDefault(),
                                 Mult_achat_qte = db.mult_achat_article.Where(c => c.maa_art == x.p.art_id).Select(c => c.maa_qte).FirstOrDefault(),
                                 Art_categorie = (short?)x.p.categorie.cat_id,
                                 Prix2 = db.prix_art_2.Where(c => c.pa2_art == x.p.art_id).Select(c => c.pa2_prix).FirstOrDefault(),
                                 Art_type = x.p.art_type,
                                 StockDispo = ((db.stock_article.Where(c => c.sa_art == x.p.art_id).Sum(c => c.sa_qte) == null ? 0 : db.stock_article.Where(c => c.sa_art == x.p.art_id).Sum(c => c.sa_qte)) - (db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == x.p.art_id).Sum(c => c.v_qte) == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == x.p.art_id).Sum(c => c.v_qte))),
                                 Image_url = db.url_image_article.Where(u => u.uia_art == x.p.art_id).FirstOrDefault().uia_url,
                                 Contient_Image = (db.image_article.Where(w => w.ia_art == x.p.art_id).FirstOrDefault() != null)

                             }).Distinct().ToList();

                }
                // When no article matches, the method returns null instead of an empty list.
                if (liste == null || liste.Count <= 0)
                {
                    return null;
                }
                else
                {
                    // The list is already materialized and deduplicated by Distinct.
                    return liste;
                }
            }
        }
    }
}
