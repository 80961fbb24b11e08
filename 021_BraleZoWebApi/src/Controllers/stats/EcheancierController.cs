/*
 * Lists payment schedule entries, either all of them or those due within a date range, after
 * checking the caller's rights. Each database row is projected into an Echeancier in the query
 * itself. Results are sorted by due date and then by supplier label, and the list is built before
 * returning.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class EcheancierController : ApiController
    {
        // GET: api/Echeancier
        public IEnumerable<Echeancier> Get()
        {
            // Without the rights check passing, the method returns null rather than an empty list.
            if (!ClassVerif.VerifDroitSocieteStats())
                return null;
            Models.Entities db = new Models.Entities();
            var query = db.echeancier.Select(p => new Echeancier()
            {
                Ech_id = p.ech_id,
                Ech_date = p.ech_date,
                Ech_fourn = p.ech_fourn,
                Ech_lib_fourn = p.ech_lib_fourn,
                Ech_date_fac = p.ech_date_fac,
                Ech_num_fac = p.ech_num_fac,
                Ech_ref_fac = p.ech_ref_fac,
                Ech_modp = p.ech_modp,
                Ech_montant = p.ech_montant,
                Ech_banq_id = p.ech_banq_id,
                Ech_banq_lib = p.ech_banq_lib
            }).OrderBy(w => w.Ech_date).ThenBy(w => w.Ech_lib_fourn);
            // ToList runs the query while the context is still reachable.
            return query.ToList();
        }

        /// <summary>
        /// debut is inclusive and fin is exclusive, and both are compared exactly as given,
        /// including time of day.
        /// </summary>
        public IEnumerable<Echeancier> Get(DateTime debut, DateTime fin)
        {
            if (!ClassVerif.VerifDroitSocieteStats())
                return null;
            Models.Entities db = new Models.Entities();
            var query =
                from p in db.echeancier
                where p.ech_date >= debut && p.ech_date < fin
                select new Echeancier()
                {
                    Ech_id = p.ech_id,
                    Ech_date = p.ech_date,
                    Ech_fourn = p.ech_fourn,
                    Ech_lib_fourn = p.ech_lib_fourn,
                    Ech_date_fac = p.ech_date_fac,
                    Ech_num_fac = p.ech_num_fac,
                    Ech_ref_fac = p.ech_ref_fac,
                    Ech_modp = p.ech_modp,
                    Ech_montant = p.ech_montant,
                    Ech_banq_id = p.ech_banq_id,
                    Ech_banq_lib = p.ech_banq_lib
                }
                  into w
                  orderby w.Ech_date, w.Ech_lib_fourn
                  select w;
            return query.ToList();
        }
    }
}
