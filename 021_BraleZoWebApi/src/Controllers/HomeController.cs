/*
 * Returns every row of the societe table, enumerated straight from the data context when the
 * response is written.
 */
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class HomeController : ApiController
    {
        public IEnumerable<societe> GetItems()
        {
            Entities db = new Entities();
            return db.societe;
        }
    }
}
