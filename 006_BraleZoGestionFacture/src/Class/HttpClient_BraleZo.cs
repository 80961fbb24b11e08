using BraleZo.RecupErreur;

namespace BraleZo.GestionFacture.Class
{
    /// <summary>
    /// Client HTTP permettant de se connecter à l'API
    /// </summary>
    public class HttpClient_BraleZo : System.Net.Http.HttpClient
    {
        /// <summary>
        /// Every request made with this client carries the "key" header, added once at
        /// construction.
        /// </summary>
        public HttpClient_BraleZo()
        {
            this.DefaultRequestHeaders.Add("key", "YOUR_API_KEY");
        }
    }
}
