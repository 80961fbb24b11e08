/*
 * Rejects with 403 any request whose "key" header does not match the ApiKey app setting. Accepted
 * requests go down the pipeline with a 180-second limit, and a cancelled call becomes a 408
 * response.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using System.Configuration;

namespace BraleZo.WebApi.MessageHandlers
{
    public class APIKeyHandler : DelegatingHandler
    {
        public const string ApiKeyName = "key";
        /// <summary>
        /// The setting is read once when the type is first used, so a changed value needs an
        /// application restart. If the setting is missing, no key matches.
        /// </summary>
        private static readonly string yourApiKey = ConfigurationManager.AppSettings["ApiKey"];
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            using (var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
            {
                // The linked source cancels when the caller cancels or when 180 seconds pass,
                // whichever comes first.
                cts.CancelAfter(TimeSpan.FromSeconds(180));

                var isKeyValid = false;

                //check API key
                if (request.Headers.TryGetValues(ApiKeyName, out var foundKeys)) //key == "key"
                {
                    // Only the first header value is compared, with exact, case-sensitive string
                    // equality.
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
                        // A caller cancellation and the timeout both end here as 408.
                        return request.CreateResponse(HttpStatusCode.RequestTimeout, "Requête expirée");
                    }
                }
            }
        }
    }
}
