using RestSharp;

namespace Galbemex.GoogleAuthentication
{
    /// <summary>
    ///     Provides client for performing requests to the authentication service.
    /// </summary>
    public interface IRestClientFactory
    {

        /// <summary>
        ///     Create a new <see cref="IRestClient" />
        /// </summary>
        /// <returns>New <see cref="IRestClient" /> instance</returns>
        IRestClient CreateClient();
    }
}
