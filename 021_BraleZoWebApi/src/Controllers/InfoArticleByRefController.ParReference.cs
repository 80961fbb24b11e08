/*
 * Finds the article that owns a given reference code and builds an InfoArticle from it. The result
 * holds the article's fields, its purchase multiple, available stock, image info and every
 * reference it has. For stock-managed articles it also holds a stock record and the date and
 * quantity of the latest purchase, taken from either invoices or delivery notes. Family and shelf
 * labels are looked up last. The method returns null when no reference matches.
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
        public InfoArticle GetByRef(string refer)
        {
            Entities db = new Entities();

            // The join keeps only the rows whose reference equals refer, and FirstOrDefault takes
            // the first of them. StockDispo is 0 when the article has no stock rows. Otherwise it
            // is the stock total minus the quantity sold in tills that have no closing date, with
            // missing sales counted as 0. For example, stock rows of 10 and 5 with 3 sold in an
            // open till give 12. Contient_Image is true as soon as one image_article row exists.
            InfoArticle InfoArt = db.article.Join(db.ref_article, p => p.art_id, r => r.ra_art, (p, r) => new { p = p, r = r }).Where(p => p.r.ra_ref == refer).Select(p => new InfoArticle()
            {
                Art = new Article()
                {
                    Art_Id = p.p.art_id,
                    Art_libelle = p.p.art_libelle,
                    Art_capacite = p.p.art_capacite,
                    Art_famille = p.p.art_famille,
                    Art_tva = p.p.art_tva,
                    Art_unite = p.p.art_unite,
                    Art_actif = p.p.art_actif,
                    Art_pruht = p.p.art_pruht,
                    Art_type = p.p.art_type,
                    Art_puaht = p.p.art_puaht,
                    Art_puvttc = p.p.art_puvttc,
                    Art_code_gestion = p.p.art_code_gestion,
                    Art_valorisation_stock = p.p.art_valorisation_stock,
                    Art_rayon = p.p.art_rayon,
                    Art_unite_commande = p.p.art_unite_commande,
                    Mult_achat_mult = db.mult_achat_article.Where(c => c.maa_art == p.p.art_id).Select(c => c.maa_mult).FirstOrDefault(),
                    Mult_achat_qte = db.mult_achat_article.Where(c => c.maa_art == p.p.art_id).Select(c => c.maa_qte).FirstOrDefault(),
                    StockDispo = db.stock_article.Where(c => c.sa_art == p.p.art_id).Sum(c => c.sa_qte) == null ? ((decimal?)0) : db.stock_article.Where(c => c.sa_art == p.p.art_id).Sum(c => c.sa_qte) - (db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.p.art_id).Sum(c => c.v_qte) == null ? 0 : db.vente.Where(c => c.caisse.cais_date_cloture == null && c.v_art == p.p.art_id).Sum(c => c.v_qte)),
                    Image_url = db.url_image_article.Where(u => u.uia_art == p.p.art_id).FirstOrDefault().uia_url,
                    Contient_Image = db.image_article.Where(w => w.ia_art == p.p.art_id).FirstOrDefault() == null ? false : true,
                }
            }).FirstOrDefault();

            // No matching reference leaves InfoArt null, so none of the lookups below run.
            if (InfoArt != null)
            {
                InfoArt.Art_id = InfoArt.Art.Art_Id;

                // This collects every reference of the article, not only the one that was
                // searched.
                InfoArt.Liste_Ref = db.ref_article.Where(p => p.ra_art == InfoArt.Art.Art_Id).Select(p => new Reference()
                {
                    Ra_art = p.ra_art,
                    Ra_id = p.ra_id,
                    Ra_ref = p.ra_ref,
                }).Distinct().ToList();

                // Articles whose code_gestion is "N" skip this block, so their stock list and
                // last-purchase fields stay unset.
                if (InfoArt.Art.Art_code_gestion != "N")
                {
                    StockArticleByArticleController sabp = new StockArticleByArticleController();
                    InfoArt.Liste_Stock = new List<Stock_article>();
                    // The list receives a single entry, the record that the stock controller
                    // returns for this article id.
                    InfoArt.Liste_Stock.Add(sabp.Get(InfoArt.Art.Art_Id));

                    // Finds the most recent purchase invoice with fa_enregistrement above 1000
                    // that contains the article. Qte adds up all of that invoice's lines for the
                    // article. The other fields are left at 0 or empty.
                    var achatDeClient = db.elem_achat.SelectMany(
                        elem => db.facture_achat.Where(o => o.fa_enregistrement > 1000 && o.fa_id == elem.ea_fac && elem.ea_art == InfoArt.Art.Art_Id),
                        (elem, ach) => new Achats
                        {
                            Date = ach.fa_date_facture,
                            Qte = db.elem_achat.Where(c => c.ea_art == InfoArt.Art.Art_Id && c.ea_fac == ach.fa_id).Sum(c => c.ea_qte),
                            Montant = 0,
                            Fournisseur = "",
                            Enregistrement_Compta = 0
                        }).OrderByDescending(o => o.Date).Take(1).FirstOrDefault();


                    // Does the same as above for delivery notes whose bl_saisi is "O".
                    var BonLivraison = db.elem_bon.SelectMany(
                        elem => db.Bon_livraison.Where(o => o.bl_saisi == "O" && o.bl_id == elem.eb_bon && elem.eb_art == InfoArt.Art.Art_Id),
                        (elem, ach) => new Achats
                        {
                            Date = ach.bl_date_bon,
                            Qte = db.elem_bon.Where(c => c.eb_art == InfoArt.Art.Art_Id && c.eb_bon == ach.bl_id).Sum(c => c.eb_qte),
                            Montant = 0,
                            Fournisseur = "",
                            Enregistrement_Compta = 0
                        }).OrderByDescending(o => o.Date).Take(1).FirstOrDefault();

                    if (achatDeClient != null || BonLivraison != null)
                    {
                        if (achatDeClient != null)
                        {
                            InfoArt.Dernier_achat = achatDeClient.Date;
                            InfoArt.Qte_dernier_achat = achatDeClient.Qte;

                            // The later of the two dates wins, and a tie keeps the invoice. For
                            // example, an invoice on day 3 with quantity 4 and a note on day 10
                            // with quantity 6 give day 10 and quantity 6.
                            if (BonLivraison != null && BonLivraison.Date > InfoArt.Dernier_achat)
                            {
                                InfoArt.Dernier_achat = BonLivraison.Date;
                                InfoArt.Qte_dernier_achat = BonLivraison.Qte;
                            }
                        }


                        else if (BonLivraison != null)
                        {
                            InfoArt.Dernier_achat = BonLivraison.Date;
                            InfoArt.Qte_dernier_achat = BonLivraison.Qte;
                        }

                    }
                }

                // This expects a family row to exist. If none matches, FirstOrDefault gives null
                // and reading fam_libelle throws.
                InfoArt.Famille = db.famille.Where(a => a.fam_id == InfoArt.Art.Art_famille).FirstOrDefault().fam_libelle;
                // The shelf is optional, and an article without one gets an empty label.
                if (InfoArt.Art.Art_rayon.HasValue)
                    InfoArt.Rayon = db.rayon.Where(a => a.ray_id == InfoArt.Art.Art_rayon).FirstOrDefault().ray_libelle;
                else
                    InfoArt.Rayon = "";
            }

            return InfoArt;
        }
    }
}
