/*
 * Supplies the HttpClient, with its base address set, for each PaymentLinkClient request.
 */
using System.Net.Http;

namespace Galbemex.PaymentLink.Client
{
    public interface IRestClientFactory
    {
        HttpClient Create();
    }
}
