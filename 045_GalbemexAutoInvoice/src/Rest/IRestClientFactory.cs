/*
 * Hands out HttpClient instances through one parameterless factory method.
 */
using System.Net.Http;

namespace Galbemex.AutoInvoice.Rest
{
    public interface IRestClientFactory
    {
        HttpClient Create();
    }
}
