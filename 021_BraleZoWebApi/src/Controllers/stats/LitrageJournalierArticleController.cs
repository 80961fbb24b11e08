/*
 * Two Web API GET overloads. For each caisse whose cais_fin falls within the requested days, they
 * return its date, its id and the summed vente quantity. One overload sums a single article id;
 * the other sums every article of type "C". Both first run the same rights check and return null
 * when it fails, and both return a deferred query.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class LitrageJournalierArticleController : ApiController
    {
        public IEnumerable<ChiffreJour> Get(DateTime debut, DateTime fin, int art_id)
        {

            if (!ClassVerif.VerifDroitSocieteStats())
            {
                return null;
            }
            var deb = debut.Date;
            // This is an exclusive upper bound at the midnight after fin's day, so the whole last
            // day is included: a fin at 15:00 still matches a caisse closed at 23:59 that day.
            var find = fin.Date.AddDays(1);
            var db = new Models.Entities();

            var r = db
                .caisse
                .Where(p => p.cais_fin >= deb && p.cais_fin < find)
                .OrderBy(p => p.cais_id)
                .Select(p => new ChiffreJour
                {
                    Date = p.cais_fin,
                    Caisse = p.cais_id,
                    NBClients = 0,
                    Litrage = db.vente.Where(x => x.caisse.cais_id == p.cais_id && x.v_art == art_id)
                                       .Sum(x => (decimal?)x.v_qte) ?? 0
                });
            return r;
        }

        public IEnumerable<ChiffreJour> Get(DateTime debut, DateTime fin)
        {

            if (!ClassVerif.VerifDroitSocieteStats())
            {
                return null;
            }
            var deb = debut.Date;
            var find = fin.Date.AddDays(1);
            var db = new Models.Entities();

            var r = db
                .caisse
                .Where(p => p.cais_fin >= deb && p.cais_fin < find)
                .OrderBy(p => p.cais_id)
                .Select(p => new ChiffreJour
                {
                    Date = p.cais_fin,
                    Caisse = p.cais_id,
                    NBClients = 0,
                    Litrage = db.vente.Where(x => x.caisse.cais_id == p.cais_id && x.article.art_type == "C")
                                       .Sum(x => (decimal?)x.v_qte) ?? 0
                });
            return r;
        }
    }
}
