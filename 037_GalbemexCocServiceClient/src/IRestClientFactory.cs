using System;
using System.Net.Http;

namespace Galbemex.CocService.Client
{
    /// <summary>
    /// Interface to the class that creates instances of IRestClient.
    /// </summary>
    public interface IRestClientFactory
    {
        /// <summary>
        /// Create a RestClient object that the CocServiceClient uses.
        /// </summary>
        /// <param name="baseUrl">Base url of the service.</param>
        HttpClient Create(Uri baseUrl);
    }
}
