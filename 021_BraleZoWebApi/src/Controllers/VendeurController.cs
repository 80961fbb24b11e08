/*
 * Returns every row of the vendeur table, enumerated from the data context when the response is
 * serialized.
 */
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class VendeurController : ApiController
    {
        public IEnumerable<vendeur> Get()
        {
            Entities db = new Entities();
            return db.vendeur;
        }
    }
}
