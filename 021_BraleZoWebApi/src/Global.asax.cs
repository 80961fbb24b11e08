/*
 * Runs once at application start, passing Web API configuration to WebApiConfig.Register.
 */
using System.Web.Http;

namespace BraleZo.WebApi
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
