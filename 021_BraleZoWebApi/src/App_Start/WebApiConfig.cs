using System.Web.Http;
using BraleZo.WebApi.MessageHandlers;

namespace BraleZo.WebApi
{
    /// <summary>
    /// Routes of the service: the attribute routes and api/{controller}/{id}; every call passes the
    /// API key check.
    /// </summary>
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

            config.MessageHandlers.Add(new APIKeyHandler());
        }
    }
}
