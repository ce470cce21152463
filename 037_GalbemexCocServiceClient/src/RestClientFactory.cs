using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Galbemex.CocService.Client
{
    /// <summary>
    /// Implementation of IRestClientFactory.
    /// </summary>
    public sealed class RestClientFactory : IRestClientFactory
    {
        /// <summary>
        /// Create a RestClient object that the CocServiceClient uses.
        /// </summary>
        /// <param name="baseUrl">Base url of the service.</param>
        public HttpClient Create(Uri baseUrl)
        {
            if (baseUrl == null)
            {
                throw new ArgumentNullException(nameof(baseUrl));
            }

            // Each call returns a new client that JSON Accept and User-Agent headers are attached
            // to; the caller owns it.
            return new HttpClient()
            {
                BaseAddress = baseUrl,
                DefaultRequestHeaders =
                { 
                    Accept =
                    {
                        new MediaTypeWithQualityHeaderValue("application/json")
                    },
                    UserAgent =
                    {
                        new ProductInfoHeaderValue("DraneTia", "1.0")
                    }
                }
            };
        }
    }
}
