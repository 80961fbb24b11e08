/*
 * Lists the articles sold in the largest quantities over a period, with their sales figures and
 * their shares of the period's totals. A rights check comes first. One LINQ query over the
 * Entities context then builds a StatArticle for each article whose type is not "C". It sorts them
 * by quantity sold, largest first, and keeps the first qte.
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
  public class TopQteArticlesController : ApiController
  {
    public IEnumerable<StatArticle> Get(DateTime debut, DateTime fin, int qte)
    {
      // A failed check returns null, not an empty list.
      if (!ClassVerif.VerifDroitSocieteStats())
        return null;
      else
      {
        // The returned query runs only when it is enumerated after return, so this context must
        // stay open until then.
        Entities db = new Entities();
        // The range includes debut and excludes fin. Only sales with no imputation or one of the
        // two listed codes count.
        var vente = db.vente.Where(x => x.v_date >= debut && x.v_date < fin && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000));
        // Stock is the stock quantities minus sales in tills with no closing date, or minus 0 when
        // there are none. Each percentage is the article's figure over the period's total for
        // non-"C" articles, so 50 HT out of 200 gives 25.
        var result = db.article.Where(p => p.art_type != "C").Select(p => new StatArticle
        {
          Art_id = p.art_id,
          Art_libelle = p.art_libelle + " " + p.art_capacite.ToString() + " " + p.art_unite,
          Prix_vente_ttc = p.art_puvttc,
          Stock = p.stock_article.Sum(w => w.sa_qte) - (db.vente.Where(x => x.caisse.cais_date_cloture == null && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => (decimal?)x.v_qte) ?? 0),
          CaTTC = vente.Where(x => x.v_art == p.art_id).Sum(x => (x.v_ht + x.v_tva)),
          CaHT = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht),
          Marge = vente.Where(x => x.v_art == p.art_id).Sum(x => (x.v_ht - (decimal)x.v_pruht)),
          Qte = vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_qte),
          PourcCa = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_ht) / vente.Where(x => x.article.art_type != "C").Sum(x => x.v_ht),
          PourcMarge = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => (x.v_ht - (decimal)x.v_pruht)) / vente.Where(x => x.article.art_type != "C").Sum(x => (x.v_ht - (decimal)x.v_pruht)),
          PourcQte = 100 * vente.Where(x => x.v_art == p.art_id).Sum(x => x.v_qte) / vente.Where(x => x.article.art_type != "C").Sum(x => x.v_qte)
        }).OrderByDescending(x => x.Qte).Take(qte);
        return result;
      }
    }
  }
}
