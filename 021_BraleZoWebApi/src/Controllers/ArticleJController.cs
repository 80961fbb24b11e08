/*
 * Serves a terminal the articles it should receive. It first finds the most recent data-transfer
 * journal entry whose destination equals the given terminal number. If one exists, it returns only
 * articles with a j_article row dated on or after that entry; if not, it returns every article.
 * Both branches build the same Article projection against one Entities context created for the
 * call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Class.gestion_stock;
using System.Data.Entity;
using System.Net.Http.Formatting;

namespace BraleZo.WebApi.Controllers
{
    public class ArticleJController : ApiController
    {
        /// <summary>
        /// num_terminal is matched against jtd_agence_dest, the destination of journal entries.
        /// </summary>
        public IEnumerable<Article> Get(int num_terminal)
        {
            var db = new Models.Entities();
            // OrderByDescending on the date followed by FirstOrDefault keeps the latest entry; jt
            // is null when no journal row targets this terminal.
            JournalTransfert jt = (from p in db.journal_transfert_donnees
                                   where p.jtd_agence_dest == num_terminal
                                   select new JournalTransfert()
                                   {
                                       Jtd_id = p.jtd_id,
                                       Jtd_date = p.jtd_date,
                                       Jtd_agence_dest = p.jtd_agence_dest,
                                       Jtd_agence_origine = p.jtd_agence_origine
                                   }).Distinct().OrderByDescending(u => u.Jtd_date).FirstOrDefault();

            if (jt != null)
            {
                // The join and date filter keep only articles changed since the last transfer. For
                // example, with a journal date of 10 and j_article rows dated 9, 10 and 12, the
                // rows dated 10 and 12 match. The join emits one row per matching j_article row,
                // so an article can appear more than once before Distinct.
                var query = from p in db.article
                            join j in db.j_article on p.art_id equals j.jart_id
                            where j.j_date >= jt.Jtd_date
                            select new Article
                            {
                                // Mult_achat_mult and Mult_achat_qte come from the first matching
                                // mult_achat_article row. Image_url comes from the first
                                // url_image_article row. Contient_Image is true whenever any
                                // image_article row exists for the article. The short? cast lets
                                // an article with no multiple row give null.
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
                                Art_rayon = p.art_rayon,
                                Art_unite_commande = p.art_unite_commande,
                                Mult_achat_mult = db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_mult).FirstOrDefault(),
                                Mult_achat_qte = (short?)db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_qte).FirstOrDefault(),
                                Image_url = db.url_image_article.Where(u => u.uia_art == p.art_id).FirstOrDefault().uia_url,
                                Contient_Image = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault() != null
                            };
                // Distinct collapses the identical projections produced by several matching
                // j_article rows. ToList runs the query before the method returns.
                return query.Distinct().ToList();
            }
            else
            {
                // With no journal entry for this terminal, the whole article table is sent with no
                // date filter.
                var query = from p in db.article
                            select new Article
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
                                Art_rayon = p.art_rayon,
                                Art_unite_commande = p.art_unite_commande,
                                Mult_achat_mult = db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_mult).FirstOrDefault(),
                                Mult_achat_qte = (short?)db.mult_achat_article.Where(c => c.maa_art == p.art_id).Select(c => c.maa_qte).FirstOrDefault(),
                                Image_url = db.url_image_article.Where(u => u.uia_art == p.art_id).FirstOrDefault().uia_url,
                                Contient_Image = db.image_article.Where(w => w.ia_art == p.art_id).FirstOrDefault() != null
                            };
                // Distinct compares whole projected Article values. ToList runs the query here as
                // well.
                return query.Distinct().ToList();
            }
        }
    }
}
