/*
 * Answers a GET with the server's current local date and time.
 */
using BraleZo.WebApi.Models;
using System;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class DateController : ApiController
    {
        // GET: api/Date
        public DateTime Get()
        {
            return DateTime.Now;
        }
    }
}
