/*
 * Declares the asynchronous operations of a client for a remote invoicing service: getting tokens,
 * reading, creating and deleting company profiles and their Calvivan service information, and
 * listing receivers. Every method except GetAccessToken takes an access token string as its first
 * argument.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Galbemex.AutoInvoice.Rest
{
    public interface IAutoInvoiceClient
    {
        Task<AutoInvoiceTokens> GetAccessToken(AutoInvoiceAccessTokenRequest accessTokenRequest);
        Task<AutoInvoiceProfile> GetCompanyProfile(string accessToken, string id);
        Task<List<AutoInvoiceProfile>> GetCompanyProfiles(string accessToken, string network, string status);
        Task<List<AutoInvoiceProfile>> PostCompanyProfile(string accessToken, V1CompanyProfiles profile);
        /// <summary>
        /// Delete and add calls return the raw HttpResponseMessage, so callers must check its
        /// status themselves.
        /// </summary>
        Task<HttpResponseMessage> DeleteCompanyProfile(string accessToken, string id);
        Task<AutoInvoiceCalvivanServiceInformation> GetCalvivanServiceInformation(string accessToken, string participantId);
        Task<HttpResponseMessage> DeleteCalvivanServiceInformation(string accessToken, string participantId);
        Task<HttpResponseMessage> AddCalvivanServiceInformation(string accessToken, AddAutoInvoiceCalvivanServiceInformation serviceInformation);
        Task<List<AutoInvoiceProfileReceiver>> GetCompanyReceivers(string accessToken, string businessId, string countryCode, string networks);
    }
}
