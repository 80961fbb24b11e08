/*
 * Returns every product family as an id and label pair, with duplicates removed and the list
 * sorted by label.
 */
using BraleZo.WebApi.Class;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class FamilleStatsController : ApiController
    {
        // GET: api/FamilleStats/All
        public IEnumerable<Famille> GetAll()
        {
            Models.Entities db = new Models.Entities();
            // Distinct runs on the projected pairs, and the sort is applied after it.
            var query = (from f in db.famille
                         select new Famille()
                         {
                             Fam_id = f.fam_id,
                             Fam_libelle = f.fam_libelle
                         }).Distinct().OrderBy(f => f.Fam_libelle);

            return query.ToList();
        }
    }
}
