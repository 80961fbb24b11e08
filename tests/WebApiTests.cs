using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Xunit;

namespace BraleZo.Tests
{
    /// <summary>
    /// Calls the Web API through its whole pipeline (routes, API key check, controllers) in-process,
    /// in an application domain whose config is the service's Web.config.
    /// </summary>
    public class WebApiTests
    {
        private static ServeurWebApi serveur;

        private static ServeurWebApi Serveur()
        {
            if (serveur == null)
            {
                string bin = Path.GetDirectoryName(typeof(WebApiTests).Assembly.Location);
                var setup = new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = Path.Combine(bin, "BraleZo.WebApi.config") };
                AppDomain domaine = AppDomain.CreateDomain("WebApi", null, setup);
                serveur = (ServeurWebApi)domaine.CreateInstanceAndUnwrap(typeof(ServeurWebApi).Assembly.FullName, typeof(ServeurWebApi).FullName);
            }
            return serveur;
        }

        [Fact]
        public void Appel_sans_la_cle_refuse()
        {
            string[] reponse = Serveur().Appeler("GET", "api/Date", null, null);
            Assert.Equal("403", reponse[0]);
            reponse = Serveur().Appeler("GET", "api/Date", null, "mauvaise-cle");
            Assert.Equal("403", reponse[0]);
            reponse = Serveur().Appeler("GET", "api/Date", null, ServeurWebApi.Cle);
            Assert.Equal("200", reponse[0]);
        }
    }

    public class ServeurWebApi : MarshalByRefObject
    {
        public static string Cle { get { return System.Configuration.ConfigurationManager.AppSettings["ApiKey"] ?? "cle-api-locale"; } }

        private readonly HttpServer serveur;

        public ServeurWebApi()
        {
            var config = new HttpConfiguration();
            WebApi.WebApiConfig.Register(config);
            serveur = new HttpServer(config);
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>Returns the status code and the body of the answer.</summary>
        public string[] Appeler(string methode, string url, string json, string cle)
        {
            using (var client = new HttpClient(serveur, false))
            {
                var requete = new HttpRequestMessage(new HttpMethod(methode), "http://localhost/" + url);
                if (cle != null)
                    requete.Headers.Add("key", cle);
                if (json != null)
                    requete.Content = new StringContent(json, Encoding.UTF8, "application/json");
                HttpResponseMessage reponse = client.SendAsync(requete).Result;
                return new[] { ((int)reponse.StatusCode).ToString(), reponse.Content.ReadAsStringAsync().Result };
            }
        }
    }
}
