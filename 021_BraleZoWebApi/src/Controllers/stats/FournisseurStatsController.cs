/*
 * Returns suppliers with their person id, supplier id and display name. Duplicates are removed and
 * the list is sorted by name.
 */
using BraleZo.WebApi.Class.stats;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class FournisseurStatsController : ApiController
    {
        // GET: api/FournisseurStats/All
        public IEnumerable<Fournisseur> GetAll()
        {
            Models.Entities db = new Models.Entities();
            var query = (from fournisseurs in db.fournisseur
                         select new Fournisseur()
                         {
                             Fourn_pers = fournisseurs.fourn_pers,
                             Fourn_id = fournisseurs.fourn_id,
                             Fourn_nom = db.personne.Where(p => p.pers_id == fournisseurs.fourn_pers).FirstOrDefault().pers_nom
                         }).Distinct().OrderBy(f => f.Fourn_nom);

            return query.ToList();
        }
    }
}
