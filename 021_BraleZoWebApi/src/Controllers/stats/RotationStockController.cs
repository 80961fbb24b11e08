/*
 * Builds a stock-rotation and sales summary for one article over a date range, as a GET endpoint
 * under a per-database route. Access is checked first, and the request gets null if the check
 * fails. Opening stock, closing stock and quantity sold are read from the position_stock,
 * stock_article and vente tables. These give the rotation rate and average storage days. One query
 * on the article then adds price, current stock, revenue, margin and percentage shares.
 */
using System;
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Models;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    [RoutePrefix("api/{database}/statistique")]
    public class RotationStockController : ApiController
    {
        [HttpGet]
        [Route("stathistoiquesto")]
        public StatArticle Get(DateTime debut, DateTime fin, int art_id)
        {
            if (!Data.ClassVerif.VerifDroitSocieteStats())
                return null;
            // Stock snapshots use whole dates: deb1 is the day before the range, fin1 its last
            // day, and fini is an exclusive upper bound one day after the end.
            var deb = debut.Date;
            var deb1 = debut.Date.AddDays(-1);
            var fini = fin.Date.AddDays(1);
            var fin1 = fin.Date;
            var db = new Entities();

            decimal taux;
            // Opening stock is the sum of snapshot quantities dated the day before the start, or 0
            // when there are none.
            decimal count = db.position_stock.Where(x => x.ps_art == art_id && x.ps_date == deb1).Sum(x => (decimal?)x.ps_qte) ?? 0;
            position_stock posSto = db.position_stock.Where(x => x.ps_art == art_id && x.ps_date == fin1).FirstOrDefault();
            // With no snapshot on the end date, closing stock falls back to current stock minus
            // sales on registers with no closing date that ended before fini.
            decimal fsto = posSto == null ? ((db.stock_article.Where(x => x.sa_art == art_id).Sum(x => (decimal?)x.sa_qte) ?? 0) - (db.vente.Where(x => x.v_art == art_id && x.caisse.cais_date_cloture == null && x.caisse.cais_fin < fini && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => (decimal?)x.v_qte) ?? 0)) : (db.position_stock.Where(x => x.ps_art == art_id && x.ps_date == fin1).Sum(x => (decimal?)x.ps_qte) ?? 0);
            // Sales filters count only lines whose imputation is null or one of the two listed
            // codes; the same filter recurs below.
            decimal q = db.vente.Where(x => x.v_art == art_id && x.caisse.cais_fin >= deb && x.caisse.cais_fin < fini && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => (decimal?)x.v_qte) ?? 0;
            taux = 0;
            decimal stomoy = fsto;
            // With no positive opening stock, the average is just the closing stock.
            if (count > 0)
            {
                stomoy = (count + fsto) / 2;
            }
            // Rate stays 0 when nothing sold or the average is 0, which avoids dividing by zero.
            if (q != 0 && stomoy != 0)
            {
                taux = q / stomoy;
            }
            decimal? nbj = 0;
            if (taux != 0)
            {
                // Days on a 360-day year, e.g. opening 100 and closing 60 give average 80; 160
                // sold gives rate 2 and 180 days.
                nbj = 360 / taux;
            }
            // Revenue, margin and quantity here filter on v_date rather than register end time;
            // each percentage divides this article's figure by the same figure over all articles
            // whose type is not "C".
            var st = db.article.Where(p => p.art_id == art_id).Select(p => new StatArticle
            {
                Art_id = p.art_id,
                Art_libelle = p.art_libelle + " " + p.art_capacite.ToString() + " " + p.art_unite,
                Prix_vente_ttc = p.art_puvttc,
                Stock = p.stock_article.Sum(w => (decimal?)w.sa_qte) - (db.vente.Where(x => x.caisse.cais_date_cloture == null && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => (decimal?)x.v_qte) ?? 0),
                CaTTC = (decimal?)(db.vente.Where(x => x.v_date >= deb && x.v_date < fini && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_ht + x.v_tva)),
                CaHT = (decimal?)(db.vente.Where(x => x.v_date >= deb && x.v_date < fini && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_ht)),
                Marge = (decimal?)(db.vente.Where(x => x.v_date >= deb && x.v_date < fini && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_ht - (decimal)x.v_pruht)),
                Qte = (decimal?)(db.vente.Where(x => x.v_date >= deb && x.v_date < fini && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_qte)),
                PourcCa = (decimal?)((100 * db.vente.Where(x => x.v_date >= deb && x.v_date < fini && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_ht)) / (db.vente.Where(x => x.v_date >= deb && x.v_date < fini && x.article.art_type != "C" && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_ht))),
                PourcMarge = (decimal?)((100 * (db.vente.Where(x => x.v_date >= deb && x.v_date < fini && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_ht - (decimal)x.v_pruht))) / (db.vente.Where(x => x.v_date >= deb && x.v_date < fini && x.article.art_type != "C" && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_ht - (decimal)x.v_pruht))),
                PourcQte = (decimal?)((100 * (db.vente.Where(x => x.v_date >= deb && x.v_date < fini && x.v_art == p.art_id && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_qte))) / (db.vente.Where(x => x.v_date >= deb && x.v_date < fini && x.article.art_type != "C" && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_qte))),
                TauxRotationStock = (decimal?)taux,
                DureeMoyenneStockage=nbj,
            }).FirstOrDefault();
            // Null when no article has this id.
            return st;
        }
    }
}
