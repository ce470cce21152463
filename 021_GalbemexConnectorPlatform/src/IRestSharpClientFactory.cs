/*
 * Supplies HttpClient instances: Create for the API, CreateAuth for tokens.
 */
using System.Net.Http;

namespace Galbemex.ConnectorPlatform
{
    public interface IRestSharpClientFactory
    {
        HttpClient Create();

        HttpClient CreateAuth();
    }
}
