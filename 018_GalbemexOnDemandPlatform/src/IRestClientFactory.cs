using System.Net.Http;

namespace Galbemex.OnDemandPlatform
{
    /// <summary>
    /// Represents the interface for the IRestClientFactory class
    /// </summary>
    public interface IRestClientFactory
    {
        /// <summary>
        /// Createds the OPG rest base client.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        HttpClient CreateOpgRestBaseClient(RequestSettings settings);

        /// <summary>
        /// Createds the OPG op od rest base client.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        HttpClient CreateOpgOpODRestBaseClient(RequestSettings settings);

        /// <summary>
        /// Createds the access control service base client.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        HttpClient CreateAcsClient(RequestSettings settings);
    }
}
