/*
 * Looks up the article reference whose ra_ref equals the given text and returns its article,
 * reference and id, or null if none matches. Distinct drops identical projected rows before the
 * first is taken; with several differing rows, no ordering decides which one comes first.
 */
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class ReferenceRefController : ApiController
    {
        public Reference Get(string refer)
        {
            Entities cn = new Entities();

            IQueryable<Reference> x = cn.ref_article
                .Where(p => p.ra_ref == refer)
                .Select(p => new Reference
                {
                    Ra_art = p.ra_art,
                    Ra_ref = p.ra_ref,
                    Ra_id = p.ra_id
                }).Distinct();
  
            //---------------------- retourne la liste
            return x.FirstOrDefault();
        }

    }
}
