/*
 * Declares an empty Web API controller; everything it answers comes from the ApiController base
 * class and the routing setup.
 */
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Data.Entity;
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
	public class ClientCreditJController : ApiController
	{
	}

}
