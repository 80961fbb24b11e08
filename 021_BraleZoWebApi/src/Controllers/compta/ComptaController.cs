/*
 * An empty ApiController that declares no actions of its own.
 */
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.compta
{
    public class ComptaController : ApiController
    {
        
    }
}
