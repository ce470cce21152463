/*
 * Supplies a ready-to-use HttpClient to callers that need HTTP access.
 */
using System.Net.Http;

namespace Galbemex.Velsavik.Authentication
{
    public interface IRestClientFactory
    {
        HttpClient Create();
    }
}
