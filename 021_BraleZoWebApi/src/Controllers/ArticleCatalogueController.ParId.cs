/*
 * Looks up one article by its id and returns it as an ArticleCatalogue, or null when no row
 * matches. The article row is merged with values drawn from related tables: a reference, a
 * purchase multiple and quantity, a second price, an image URL, whether any image exists, and an
 * available stock figure. All of this is one query that runs only when its first result is read.
 */
using BraleZo.WebApi.Class.catalogue;
using BraleZo.WebApi.Models;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public partial class ArticleCatalogueController : ApiController
    {
        public ArticleCatalogue GetByID(int id)
        {
           
                var db = new Entities();

                // Each related-table value takes the first matching row, so an article with
                // several rows in one of those tables yields just one of them.
                var p = from art in db.article
                        where art.art_id == id
                        select new ArticleCatalogue
                        {
                            Art_Id = art.art_id,
                            Art_libelle = art.art_libelle,
                            Art_capacite = art.art_capacite,
                            Art_famille = art.art_famille,
                            Art_tva = (short)art.art_tva,
                            Art_unite = art.art_unite,
                            Art_actif = art.art_actif,
                            Art_pruht = art.art_pruht,
                            Art_puaht = art.art_puaht,
                            Art_puvttc = art.art_puvttc,
                            Art_code_gestion = art.art_code_gestion,
                            Art_date_creation = art.art_date_creation,
                            Art_valorisation_stock = art.art_valorisation_stock,
                            Ref_article = db.ref_article.Where(c => c.ra_art == art.art_id).Select(c => c.ra_ref).FirstOrDefault().ToString(),
                            Art_rayon = art.art_rayon,
                            Art_unite_commande = art.art_unite_commande,
                            Mult_achat_mult = db.mult_achat_article.Where(c => c.maa_art == art.art_id).Select(c => c.maa_mult).FirstOrDefault(),
                            Mult_achat_qte = (short?)(db.mult_achat_article.Where(c => c.maa_art == art.art_id).Select(c => c.maa_qte).FirstOrDefault()),
                            Art_categorie = (short?)art.categorie.cat_id,
                            Prix2 = (decimal?)(db.prix_art_2.Where(c => c.pa2_art == art.art_id).Select(c => c.pa2_prix).FirstOrDefault()),
                            Art_type = art.art_type,
                            StockDispo = (db.stock_article.Where(c => c.sa_art == art.art_id).Sum(c => c.sa_qte) == null ? 0 : db.stock_article.Where(c => c.sa_art == art.art_id).Sum(c => c.sa_qte))
                            - ((db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == art.art_id).Sum(c => c.v_qte) == null ? 0 : (decimal)db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == art.art_id).Sum(c => c.v_qte))),
                            Image_url = db.url_image_article.Where(u => u.uia_art == art.art_id).FirstOrDefault().uia_url,
                            Contient_Image = (db.image_article.Where(w => w.ia_art == art.art_id).FirstOrDefault() != null)
                        };

                // The query runs here; ordering by label picks a fixed row if several match the
                // id.
                var article = p.OrderBy(a => a.Art_libelle).FirstOrDefault();

                if (article == null)
                    return null;

                return article;
            }
        }
    }
