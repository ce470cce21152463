/*
 * Declares asynchronous GET, POST, PUT and DELETE calls taking an endpoint address and, for most,
 * a bearer token. HttpClientWrapper implements it with a retry policy. The GET overloads without a
 * token pass none of their own.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace Galbemex.Net.DataLake.Client.Infrastructure
{
    public interface IHttpClient
    {
        Task<HttpResponseMessage> GetAsync(string endpointAdress);
        Task<HttpResponseMessage> GetAsync(string endpointAdress, string token);
        Task<string> GetStringAsync(string endpointAdress, string token);
        Task<string> GetStringAsync(string endpointAdress);
        Task<HttpResponseMessage> PostAsync(string endpointAdress, HttpContent content, string token);
        Task<HttpResponseMessage> DeleteAsync(string endpointAddress, string token);
        Task<HttpResponseMessage> PutAsync(string endpointAddress, HttpContent content, string token);
    }
}
