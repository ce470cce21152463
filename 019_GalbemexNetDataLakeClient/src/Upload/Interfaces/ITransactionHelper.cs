/*
 * Gets a transaction token string from an authorization address with the given authentication
 * parameters, through the supplied HTTP client.
 */
using System.Threading.Tasks;
using Galbemex.Net.DataLake.Client.Infrastructure;
using Galbemex.Net.DataLake.Client.SecurityModels;

namespace Galbemex.Net.DataLake.Client.Upload.Interfaces
{
    public interface ITransactionHelper
    {
        Task<string> GetTransactionToken(IHttpClient httpClient, string authApiUrl, AuthenticationParameters authenticationParameters);
    }
}
