/*
 * Looks up one article by its numeric id and returns an InfoArticle with its details, computed
 * available stock, references, family and shelf labels, and, for stock-managed articles, a stock
 * entry and the most recent purchase. A single query projects the article row together with its
 * purchase multiple, stock, image data and open sales. Later queries then fill the remaining
 * fields on that object. If the id matches no article, null is returned.
 */
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public partial class InfoArticleByRefController : ApiController
    {
        [Route("api/InfoArticleById")]
        public InfoArticle GetByID(int id)
        {
            Entities db = new Entities();
            // Mult_achat_mult and Mult_achat_qte each take the first matching multiple row, so an
            // article with several rows gets an arbitrary one. StockDispo is the total stock
            // quantity minus the quantities sold on tills with no closing date, with a missing sum
            // counted as 0; stock rows of 10 and 4 with open sales of 3 give 11.
            InfoArticle ar = db.article.Where(p => p.art_id == id)
                        .Select(p => new InfoArticle()
                        {
                            Art = new Article()
                            {
                                Art_Id = p.art_id,
                                Art_libelle = p.art_libelle,
                                Art_capacite = p.art_capacite,
                                Art_famille = p.art_famille,
                                Art_tva = p.art_tva,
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
                                Mult_achat_qte = db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_qte).FirstOrDefault(),
                                StockDispo = (db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte) == null ? 0 : db.stock_article.Where(c => c.sa_art == p.art_id).Sum(c => c.sa_qte)) - (db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => (decimal?)c.v_qte) == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.art_id).Sum(c => c.v_qte)),
                                Image_url = db.url_image_article.Where(u => u.uia_art == p.art_id).FirstOrDefault<url_image_article>().uia_url,
                                Contient_Image = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault<image_article>() != null,
                            },
                        }).FirstOrDefault<InfoArticle>();
            if (ar != null) {
                // Copies the id to the top level so callers can read it without going through Art.
                ar.Art_id = ar.Art.Art_Id;
                // Distinct removes rows whose art, id and ref values are all the same.
                ar.Liste_Ref = db.ref_article.Where(p => p.ra_art == ar.Art.Art_Id).Select(p => new Reference()
                {
                    Ra_art = p.ra_art,
                    Ra_id = p.ra_id,
                    Ra_ref = p.ra_ref,
                }).Distinct().ToList();
                // Articles whose management code is "N" skip the stock entry and the last-purchase
                // lookup, so those fields keep their defaults.
                if (ar.Art.Art_code_gestion != "N")
                {
                    BraleZo.WebApi.Controllers.StockArticleByArticleController sa = new StockArticleByArticleController();
                    ar.Liste_Stock = new List<Stock_article>();
                    // Liste_Stock holds exactly one entry, built by the stock controller for this
                    // article.
                    ar.Liste_Stock.Add(sa.Get(ar.Art.Art_Id));
                    // Only purchase invoices whose fa_enregistrement is above 1000 count. Qte is
                    // the sum of every line for this article on that invoice, and the invoice with
                    // the latest date is kept.
                    var Achats_Mouv = db.elem_achat.SelectMany(elem => db.facture_achat.Where(o => o.fa_enregistrement > 1000 && o.fa_id == elem.ea_fac && elem.ea_art == ar.Art.Art_Id), (elem, ach) => new Achats()
                    {
                        Date = ach.fa_date_facture,
                        Qte = db.elem_achat.Where(c => c.ea_art == ar.Art.Art_Id && c.ea_fac == ach.fa_id).Sum(c => c.ea_qte),
                        Montant = 0,
                        Fournisseur = "",
                        Enregistrement_Compta = 0
                    }).OrderByDescending(o => o.Date).Take(1).FirstOrDefault();

                    // Works like the invoice lookup but uses delivery notes flagged "O" in
                    // bl_saisi, keeping the note with the latest bl_date_bon.
                    var Bons_Mouv = db.elem_bon.SelectMany(elem => db.Bon_livraison.Where(o => o.bl_saisi == "O" && o.bl_id == elem.eb_bon && elem.eb_art == ar.Art.Art_Id), (elem, ach) => new Achats()
                    {
                        Date = ach.bl_date_bon,
                        Qte = db.elem_bon.Where(c => c.eb_art == ar.Art.Art_Id && c.eb_bon == ach.bl_id).Sum(c => c.eb_qte),
                        Montant = 0,
                        Fournisseur = "",
                        Enregistrement_Compta = 0
                    }).OrderByDescending(o => o.Date).Take(1).FirstOrDefault();
                    if (Achats_Mouv != null || Bons_Mouv != null){
                        if (Achats_Mouv != null)
                        {
                            ar.Dernier_achat = Achats_Mouv.Date;
                            ar.Qte_dernier_achat = Achats_Mouv.Qte;
                            // The delivery note replaces the invoice only when its date is
                            // strictly later, so an invoice and a note on the same date keep the
                            // invoice quantity.
                            if (Bons_Mouv != null && Bons_Mouv.Date > ar.Dernier_achat )
                            {
                               ar.Dernier_achat = Bons_Mouv.Date;
                               ar.Qte_dernier_achat = Bons_Mouv.Qte;
                            }
                        }
                        else
                        {
                            // The delivery note is used only when no qualifying invoice exists.
                            if (Bons_Mouv != null)
                            {
                               ar.Dernier_achat = Bons_Mouv.Date;
                               ar.Qte_dernier_achat = Bons_Mouv.Qte;
                            }
                        }

                    }
                } 
                // The family label comes from the first family row matching the article's family
                // id.
                ar.Famille = db.famille.Where(a => a.fam_id == ar.Art.Art_famille).FirstOrDefault().fam_libelle;
                // An article with no shelf gets an empty label rather than null.
                if (ar.Art.Art_rayon!=null)
                {
                    ar.Rayon = db.rayon.Where(a => a.ray_id == ar.Art.Art_rayon).FirstOrDefault().ray_libelle; 
                }
                else
                {
                    ar.Rayon = ""; 
                }
                
            }
            return ar;
        }
    }
}
