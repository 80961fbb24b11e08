/*
 * Declares a Web API controller nested in another, with an empty parameterless constructor.
 */
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public partial class ArticleCatalogueController : ApiController
    {
        public partial class ArticleJCatalogueController : ApiController
        {
            /// <summary>
            /// Takes no arguments and runs no setup.
            /// </summary>
            public ArticleJCatalogueController()
            {
            }
        }

    }
}
