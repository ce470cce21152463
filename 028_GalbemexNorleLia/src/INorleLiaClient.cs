/*
 * Contract for getting an access token, then listing messages by token, date range, customer
 * number and document type.
 */
using Galbemex.NorleLia.Models;

namespace Galbemex.NorleLia
{
    public interface INorleLiaClient
    {
        Task<NorleLiaToken> GetAccessToken(NorleLiaAccessTokenRequest accessTokenRequest);

        Task<List<NorleLiaMessage>> GetMessagesAsync(string token, DateTime startDate, DateTime endDate, string customerNumber, string documentType);
    }
}
