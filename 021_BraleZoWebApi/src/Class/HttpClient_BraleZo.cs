/*
 * HttpClient subclass that adds a fixed "key" default header to every request it sends.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;

namespace BraleZo.WebApi.Class
{
    public class HttpClient_BraleZo:HttpClient
    {
        public HttpClient_BraleZo()
        {

            this.DefaultRequestHeaders.Add("key", "<API_KEY>");
        }
    }
}
