/*
 * Returns all regions, or null instead of an empty collection when the table has no rows.
 */
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class RegionController : ApiController
    {

        public IEnumerable<region> Get()
        {
            Entities db = new Entities();
            // Count() runs a separate COUNT query before the rows themselves are enumerated.
            if(db.region == null || db.region.Count() <= 0)
            {
                return null;
            }
            return db.region;
        }
    }
}
