/*
 * Provides read access to famille rows as Famille objects: the full active list, or one family by
 * id. Each call opens its own Entities context.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System.Web.UI;

namespace BraleZo.WebApi.Controllers
{
    public class FamilleTController : ApiController
    {
        /// <summary>
        /// Keeps families whose fam_actif is null or anything but "N". Distinct is applied in the
        /// query to the projected id and label pairs, and an empty result returns null.
        /// </summary>
        public IEnumerable<Famille> Get()
        {
            Entities Famille_Entities = new Entities();

            List<Famille> Myfamilles = Famille_Entities.famille.Where(f => f.fam_actif == null || f.fam_actif != "N")
            .Select(f => new Famille
            {
                Fam_id = f.fam_id,
                Fam_libelle = f.fam_libelle

            }).Distinct().ToList();

            if (Myfamilles != null && Myfamilles.Count > 0)
            {
                return Myfamilles;
            }

            return null;
        }

        /// <summary>
        /// Looks up the first row with this fam_id and does not check fam_actif, so an inactive
        /// family is still returned. When no row matches, the result is null.
        /// </summary>
        public Famille GetBy_ID(int id)
        {
            Entities Famille_Entities = new Entities();

            Famille myFamille = Famille_Entities
                                            .famille.Where(f => f.fam_id == id)
                                            .Select(f => new Famille
                                            {
                                                Fam_id = f.fam_id,
                                                Fam_libelle = f.fam_libelle
                                            })
                                            .FirstOrDefault();

            if (myFamille != null)
            {
                return myFamille;
            }

            return null;
        }

    }
}
