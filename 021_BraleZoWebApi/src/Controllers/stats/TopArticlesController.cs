/*
 * Answers a GET with per-article sales statistics between two dates, after a rights check. It
 * first builds a sales query limited to the date range and to certain imputation codes. It then
 * projects every article whose type is not "C" into a StatArticle row with stock, revenue, margin,
 * quantity and percentage shares. The result is an unexecuted query, so the database work happens
 * when the caller enumerates it.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class TopArticlesController : ApiController
    {
        public IEnumerable<StatArticle> Get(DateTime debut, DateTime fin)
        {
            // When the check fails, the method returns null rather than an error.
            if (ClassVerif.VerifDroitSocieteStats()==false)
            {
                return null;
            }

            Entities db = new BraleZo.WebApi.Models.Entities();

            //filtre sur le type de vente 
            IQueryable<vente> vente = db.vente;
            // The range includes debut and excludes fin, and only sales with a null imputation or
            // one of the two listed codes count.
            vente=vente.Where(x => x.v_date>= debut && x.v_date<fin && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000));


            var stat =
           from p in db.article
           where p.art_type != "C"
           select new StatArticle
           {
               Art_id = p.art_id,
               Art_libelle = p.art_libelle + " " + p.art_capacite.ToString() + " " + p.art_unite,
               Prix_vente_ttc = p.art_puvttc,
               Stock = p.stock_article.Sum(w => w.sa_qte) - (db.vente.Where(x => x.caisse.cais_date_cloture == null && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => (decimal?)x.v_qte) ?? 0),
               CaTTC = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht + x.v_tva),
               CaHT = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht),
               Marge = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht - (decimal)x.v_pruht),
               Qte = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_qte),
               PourcCa = ((100 * vente.Where(x => x.v_art == p.art_id).Count()) <= 0) ? 0 :
               ((vente.Where(x => x.article.art_type != "C").Sum(x => x.v_ht)) <= 0) ? 0 :
               100 * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht) /
               vente.Where(x => x.article.art_type != "C").Sum(x => x.v_ht),
               PourcMarge = ((100 * vente.Where(x => x.v_art == p.art_id).Count()) <= 0) ? 0 :
               ((vente.Where(x => x.article.art_type != "C").Sum(x => x.v_ht - (decimal)x.v_pruht)) <= 0) ? 0 :
               100 * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht - (decimal)x.v_pruht) /
               vente.Where(x => x.article.art_type != "C").Sum(x => x.v_ht - (decimal)x.v_pruht),
               PourcQte = ((100 * vente.Where(x => x.v_art == p.art_id).Count()) <= 0) ? 0 :
               ((vente.Where(x => x.article.art_type != "C").Sum(x => x.v_qte)) <= 0) ? 0 :
               100 * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_qte) /
               vente.Where(x => x.article.art_type != "C").Sum(x => x.v_qte)
           };               
            return stat;
        }

    }
}
