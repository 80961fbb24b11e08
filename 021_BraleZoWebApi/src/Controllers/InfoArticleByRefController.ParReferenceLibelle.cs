/*
 * Finds one article whose reference code or label equals the given string and returns an
 * InfoArticle describing it. A single query builds the article fields, available stock, first
 * purchase multiple and image data. When a match is found, a second stage adds the article's
 * reference list and the family and shelf labels. For stock-managed articles it also adds the
 * stock row and the most recent purchase, taken from either invoices or delivery notes. The method
 * returns null when nothing matches.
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
        /// Reached at this fixed route, with refer taken from the query string.
        /// </summary>
        [Route("api/InfoArticleByRefLibelle")]
        public InfoArticle GetByRef_and_libelle(string refer)
        {
            // Every query in this method, including the follow-up ones, runs on this one context.
            Entities db = new Entities();

            // The inner join means an article with no ref_article row can never match, even by its
            // label. If several rows match, only the first one returned is kept.
            InfoArticle try1 = (from p in db.article
                                join r in db.ref_article on p.art_id equals r.ra_art
                                where r.ra_ref == refer || p.art_libelle == refer
                                select new InfoArticle
                                {
                                    // StockDispo is the sum of stock_article quantities minus the
                                    // quantities sold on tills with no closing date. Each sum is
                                    // read as nullable so an article with no rows counts as 0; for
                                    // example, stock of 10 with 3 sold on an open till gives 7.
                                    // Contient_Image is true when at least one image_article row
                                    // exists.
                                    Art = new Article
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
                                        Mult_achat_mult = (from c in db.mult_achat_article where c.maa_art == p.art_id select c.maa_mult).FirstOrDefault(),
                                        Mult_achat_qte = (from c in db.mult_achat_article where c.maa_art == p.art_id select c.maa_qte).FirstOrDefault(),
                                        StockDispo = ((from c in db.stock_article where c.sa_art == p.art_id select (decimal?)c.sa_qte).Sum() == null ? 0 : (from c in db.stock_article where c.sa_art == p.art_id select (decimal?)c.sa_qte).Sum())
                                        - ((from c in db.vente where c.caisse.cais_date_cloture == null && c.v_art == p.art_id select (decimal?)c.v_qte).Sum() == null ? 0 : (from c in db.vente where c.caisse.cais_date_cloture == null && c.v_art == p.art_id select c.v_qte).Sum()),
                                        Image_url = (from u in db.url_image_article where u.uia_art == p.art_id select u).FirstOrDefault().uia_url,
                                        Contient_Image = (from w in db.image_article where w.ia_art == p.art_id select w).FirstOrDefault() != null
                                    }
                                }).FirstOrDefault();

            if (try1 != null)
            {
                // Copies the id onto the top-level object so callers don't have to go through Art.
                try1.Art_id = try1.Art.Art_Id;

                // Distinct is applied to the projected Reference objects.
                try1.Liste_Ref = (from p in db.ref_article
                                  where p.ra_art == try1.Art.Art_Id
                                  select new Reference { Ra_art = p.ra_art, Ra_id = p.ra_id, Ra_ref = p.ra_ref }).Distinct().ToList();

                // For articles coded "N", Liste_Stock, Dernier_achat and Qte_dernier_achat are
                // left unset.
                if (try1.Art.Art_code_gestion != "N")
                {
                    // Reuses the other controller's Get, so the list always holds exactly one
                    // entry.
                    StockArticleByArticleController sa = new StockArticleByArticleController();
                    try1.Liste_Stock = new List<Stock_article>();
                    try1.Liste_Stock.Add(sa.Get(try1.Art.Art_Id));

                    // Only invoices with fa_enregistrement above 1000 count. Qte sums every line
                    // of that invoice for this article, so two lines of 4 and 6 give 10. The
                    // latest invoice date wins.
                    Achats lastAchats = (from elem in db.elem_achat
                                         from ach in db.facture_achat
                                         where ach.fa_enregistrement > 1000 && ach.fa_id == elem.ea_fac && elem.ea_art == try1.Art.Art_Id
                                         select new Achats
                                         {
                                             Date = ach.fa_date_facture,
                                             Qte = (from c in db.elem_achat where c.ea_fac == ach.fa_id && c.ea_art == try1.Art.Art_Id select c.ea_qte).Sum(),
                                             Montant = 0,
                                             Fournisseur = "",
                                             Enregistrement_Compta = 0
                                         }).OrderByDescending(o => o.Date).Take(1).FirstOrDefault();

                    // Only delivery notes marked bl_saisi "O" count, and their quantities are
                    // summed per note in the same way as invoices.
                    Achats lastAchat_bl = (from elem in db.elem_bon
                                           from ach in db.Bon_livraison
                                           where ach.bl_saisi == "O" && ach.bl_id == elem.eb_bon
                                       && elem.eb_art == try1.Art.Art_Id
                                           select new Achats
                                           {
                                               Date = ach.bl_date_bon,
                                               Qte = (from c in db.elem_bon where c.eb_art == try1.Art.Art_Id && c.eb_bon == ach.bl_id select c.eb_qte).Sum(),
                                               Montant = 0,
                                               Fournisseur = "",
                                               Enregistrement_Compta = 0
                                           }).OrderByDescending(o => o.Date).Take(1).FirstOrDefault();

                    if (lastAchats != null || lastAchat_bl != null)
                    {
                        if (lastAchats != null)
                        {
                            try1.Dernier_achat = lastAchats.Date;
                            try1.Qte_dernier_achat = lastAchats.Qte;
                            if (lastAchat_bl != null)
                            {
                                // The delivery note replaces the invoice only when its date is
                                // strictly later, so on equal dates the invoice values are kept.
                                if (lastAchat_bl.Date > try1.Dernier_achat)
                                {
                                    try1.Dernier_achat = lastAchat_bl.Date;
                                    try1.Qte_dernier_achat = lastAchat_bl.Qte;
                                }
                            }
                        }
                        else if (lastAchat_bl != null)
                        {
                            try1.Dernier_achat = lastAchat_bl.Date;
                            try1.Qte_dernier_achat = lastAchat_bl.Qte;
                        }
                    }
                }

                // The family label is looked up from the article's family id.
                try1.Famille = (from a in db.famille where a.fam_id == try1.Art.Art_famille select a).FirstOrDefault().fam_libelle;

                // The shelf is optional; an article without one gets an empty string instead of a
                // lookup.
                if (try1.Art.Art_rayon != null)
                {
                    try1.Rayon = (from a in db.rayon where a.ray_id == try1.Art.Art_rayon select a).FirstOrDefault().ray_libelle;
                }
                else
                {
                    try1.Rayon = "";
                }
            }

            // Null when no article matched; otherwise the filled InfoArticle.
            return try1;
        }
    }
}
