using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;

namespace BraleZo.WebApi.MessageHandlers
{
    public class APIKeyHandler : DelegatingHandler
    {
        public const string ApiKeyName = "key";
        private const string yourApiKey = "YOUR_API_KEY";
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            using (var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
            {
                cts.CancelAfter(TimeSpan.FromSeconds(180));

                var isKeyValid = false;

                //check API key
                if (request.Headers.TryGetValues(ApiKeyName, out var foundKeys)) //key == "key"
                {
                    if (foundKeys.FirstOrDefault().Equals(yourApiKey)) //value == APIKey
                    {
                        isKeyValid = true;
                    }
                }

                if (!isKeyValid)
                {
                    return request.CreateResponse(HttpStatusCode.Forbidden, "Accès interdit");
                }
                else
                {
                    try
                    {
                        return await base.SendAsync(request, cts.Token);
                    }
                    catch (TaskCanceledException)
                    {
                        return request.CreateResponse(HttpStatusCode.RequestTimeout, "Requête expirée");
                    }
                }
            }
        }
    }
}
