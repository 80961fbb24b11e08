/*
 * Web API endpoint that returns active articles of type "C", ordered by id, with only their id and
 * label filled in, after a rights check that makes it return null when it fails.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class CarburantsController : ApiController
    {
        public IEnumerable<Article> Get()
        {

            if (!ClassVerif.VerifDroitSocieteStats())
            {
                return null;
            }
            var db = new Entities();

            // A null art_actif counts as active; only the value "N" excludes an article.
            var r = db.article.Where(p => p.art_type == "C" && (p.art_actif == null || p.art_actif != "N")).OrderBy(p => p.art_id).Select(p => new Article
            {
                Art_Id = p.art_id,
                Art_libelle = p.art_libelle
            });
            return r;
        }
    }
}
