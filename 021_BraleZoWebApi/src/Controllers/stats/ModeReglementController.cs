/*
 * Returns every payment mode stored in mode_reglement, copied into ModeReglement objects and
 * ordered by identifier.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using BraleZo.WebApi.Models;
using BraleZo.WebApi.Class.stats;

namespace BraleZo.WebApi.Controllers.stats
{
    public class ModeReglementController : ApiController
    {
        /// <summary>
        /// Obtenir les modes de réglement saisis.
        /// </summary>
        /// <returns>Liste contenant le résultat.</returns>
        public IEnumerable<ModeReglement> GetAll()
        {
            Entities t_entities = new Entities();
            // All rows are read, including those flagged inactive; nothing filters on Mr_inactif
            // or Mr_poste.
            var t_mode_reglement = from m in t_entities.mode_reglement select new ModeReglement
            {
                Mr_id = m.mr_id, Mr_libelle = m.mr_libelle, Mr_inactif = m.mr_inactif, Mr_ordre = m.mr_ordre, Mr_poste = m.mr_poste
            };
            // Sorting uses Mr_id, not Mr_ordre; ToList then runs the query.
            var l_mode_reglement = t_mode_reglement.OrderBy(y => y.Mr_id);
            return l_mode_reglement.ToList();
        }
    }
}
