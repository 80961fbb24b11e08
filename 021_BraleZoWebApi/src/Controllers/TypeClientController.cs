/*
 * Answers a GET request by returning the type_client collection from a new Entities context for
 * each call.
 */
using BraleZo.WebApi.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class TypeClientController : ApiController
    {
        public IEnumerable<type_client> Get()
        {
            Entities db = new Entities();
            return db.type_client;
        }
    }
}
