/*
 * Supplies the HttpClient that CalvivanClient obtains once and reuses.
 */
using System.Net.Http;

namespace Galbemex.Calvivan;

public interface IRestClientFactory
{
    HttpClient Create();
}
