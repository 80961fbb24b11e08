/*
 * Builds a summary for every article row: its fields, its purchase multiple, available stock,
 * image details, references, family and shelf labels, and, for stock-managed articles, its most
 * recent purchase. One projection query fills the Article part of each entry. A loop then enriches
 * each entry with further queries on the same context. The per-article stock record comes from
 * StockArticleByArticleController.Get.
 */
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{    
    public partial class InfoArticleByRefController : ApiController
    {

        /// <summary>
        /// Returns one InfoArticle per article row with no filtering, so the cost grows with the
        /// number of articles times the per-entry queries in the loop.
        /// </summary>
        public List<InfoArticle> GetAll()
        {
            Entities db = new Entities();
            // StockDispo is total stock quantity minus quantity sold in cash sessions that are not
            // yet closed (cais_date_cloture null), each sum counting as 0 when there are no rows.
            // Example: stock rows 10 and 5 with open sales of 3 give 12. Contient_Image is true
            // when at least one image_article row exists for the article.
            List<InfoArticle> articles = db.article.Select(p => new InfoArticle()
                {
                    Art = new Article()
                    {
                        Art_Id = p.art_id,
                        Art_libelle = p.art_libelle,
                        Art_capacite = p.art_capacite,
                        Art_famille = p.art_famille,
                        Art_tva = (short)p.art_tva,
                        Art_unite = p.art_unite,
                        Art_actif = p.art_actif,
                        Art_pruht = p.art_pruht,
                        Art_type = p.art_type,
                        Art_puaht = p.art_puaht,
                        Art_puvttc = p.art_puvttc,
                        Art_code_gestion = p.art_code_gestion,
                        Art_valorisation_stock = p.art_valorisation_stock,
                        Art_rayon = p.art_rayon,
                        Art_unite_commande = p.art_unite_commande,
                        Mult_achat_mult = db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_mult).FirstOrDefault(),
                        Mult_achat_qte = (short?)db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_qte).FirstOrDefault(),
                        StockDispo = (db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte) == null ? 0 : db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte)) - (db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => (decimal?)c.v_qte) == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte)),
                        Image_url = db.url_image_article.Where(u => u.uia_art == p.art_id).FirstOrDefault().uia_url,
                        Contient_Image = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault() != null

                    }
                }
                ).ToList();

            for (int i = 0; i < articles.Count; i++)
            {
                // Copies the article id up to the entry itself so callers can read it without
                // going through Art.
                articles[i].Art_id = articles[i].Art.Art_Id;
                // The queries below read the entry through a local: LINQ to Entities cannot translate the list indexer.
                InfoArticle article_cour = articles[i];
                if (articles != null)
                {
                    // Distinct removes duplicate reference projections before they are attached to
                    // the entry.
                    articles[i].Liste_Ref = db.ref_article.Where(p => p.ra_art == article_cour.Art.Art_Id).Select(p => new Reference()
                    {
                        Ra_art = p.ra_art,
                        Ra_id = p.ra_id,
                        Ra_ref = p.ra_ref
                    }).Distinct().ToList();
                    // Only articles whose management code is not "N" get stock and last-purchase
                    // data. Any other code, including null, counts as managed.
                    if (articles[i].Art.Art_code_gestion != "N")
                    {
                        // Liste_Stock always holds exactly the one record returned by Get for this
                        // article.
                        StockArticleByArticleController saac = new StockArticleByArticleController();
                        articles[i].Liste_Stock = new List<Stock_article>();
                        articles[i].Liste_Stock.Add(saac.Get(articles[i].Art.Art_Id));

                        // Latest purchase invoice with fa_enregistrement above 1000 that has a
                        // line for this article. Qte sums every line of this article on that
                        // invoice, so repeated lines add up.
                        var a = (from elem in db.elem_achat
                                 from ach in db.facture_achat
                                    .Where(o => o.fa_enregistrement > 1000 &&
                                            o.fa_id == elem.ea_fac &&
                                            elem.ea_art == article_cour.Art.Art_Id)
                                 select new Achats
                                 {
                                     Date = ach.fa_date_facture,
                                     Qte = db.elem_achat.Where(c => c.ea_art == article_cour.Art.Art_Id && c.ea_fac == ach.fa_id).Select(c => c.ea_qte).Sum(),
                                     Montant = 0,
                                     Fournisseur = "",
                                     Enregistrement_Compta = 0
                                 }).OrderByDescending(o => o.Date).Take(1).FirstOrDefault();

                        // Same lookup on delivery notes, restricted to those with bl_saisi equal
                        // to "O".
                        var b = (from elem in db.elem_bon
                                 from ach in db.Bon_livraison
                                    .Where(o => o.bl_saisi == "O" && o.bl_id == elem.eb_bon &&
                                            elem.eb_art == article_cour.Art.Art_Id)
                                 select new Achats
                                 {
                                     Date = ach.bl_date_bon,
                                     Qte = db.elem_bon.Where(c => c.eb_art == article_cour.Art.Art_Id && c.eb_bon == ach.bl_id).Select(c => c.eb_qte).Sum(),
                                     Montant = 0,
                                     Fournisseur = "",
                                     Enregistrement_Compta = 0
                                 }).OrderByDescending(o => o.Date).Take(1).FirstOrDefault();

                        // Keeps whichever source is more recent; when both dates are equal the
                        // invoice wins because the note replaces it only on a strictly later date.
                        // Example: invoice dated March 3 for 4 units and note dated March 5 for 6
                        // units give March 5 and 6. If neither exists, Dernier_achat and
                        // Qte_dernier_achat are left unset.
                        if (a != null || b != null)
                        {
                            if (a != null)
                            {
                                articles[i].Dernier_achat = a.Date;
                                articles[i].Qte_dernier_achat = a.Qte;

                                if (b != null)
                                {
                                    if (b.Date > articles[i].Dernier_achat)
                                    {
                                        articles[i].Dernier_achat = b.Date;
                                        articles[i].Qte_dernier_achat = b.Qte;
                                    }
                                }
                            }
                            else if (b != null)
                            {
                                articles[i].Dernier_achat = b.Date;
                                articles[i].Qte_dernier_achat = b.Qte;
                            }
                        }
                    }

                    // The family is matched by comparing both ids as int.
                    articles[i].Famille = db.famille.Where(a => (((int)a.fam_id)) == ((int)article_cour.Art.Art_famille)).FirstOrDefault().fam_libelle;

                    // An article without a shelf gets an empty label rather than a lookup.
                    if (articles[i].Art.Art_rayon != null)
                    {
                        articles[i].Rayon = db.rayon.Where(a => ((int?)((int)a.ray_id)) == ((int?)(int)article_cour.Art.Art_rayon)).FirstOrDefault().ray_libelle;
                    }
                    else
                    {
                        articles[i].Rayon = "";
                    }
                }
            }

            // The list holds one fully populated entry per article.
            return articles;
        }

    }
}
