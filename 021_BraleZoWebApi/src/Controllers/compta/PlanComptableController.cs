/*
 * Lists the chart-of-accounts entries that are not marked inactive, sorted by pc_poste, as
 * Class.compta.PlanComptable objects carrying the poste, the active flag and the intitule.
 */
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.compta
{
    public class PlanComptableController : ApiController
    {
        // GET: api/PlanComptable
        public IEnumerable<Class.compta.PlanComptable> Get()
        {
            Entities basecg = new Entities();
            try
            {
                // A null pc_actif counts as active; only the exact value "N" removes a poste from
                // the list.
                var query = from p in basecg.plan_comptable
                            where p.pc_actif == null || p.pc_actif != "N"
                            orderby p.pc_poste
                            select new Class.compta.PlanComptable()
                            {
                                Pc_poste = p.pc_poste,
                                Pc_actif = p.pc_actif,
                                Pc_intitule = p.pc_intitule,
                            };
                return query.ToList();
            }
            catch(Exception)
            {
                // Any exception makes the action return null instead of a list.
                return null;
            }
        }
    }
}
