/*
 * Contract for the message client: obtain a token first, list message links for a customer and
 * document type, then fetch individual messages by id with that token.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galbemex.ConnectorPlatform.Models;

namespace Galbemex.ConnectorPlatform
{
    public interface IConnectorPlatformClient
    {
        Task<ConnectorPlatformToken> GetAccessToken(ConnectorPlatformAccessTokenRequest accessTokenRequest);

        Task<List<ConnectorPlatformMessageLink>> GetMessagesAsync(string token, DateTime? referenceDate, string customerNumber, string documentType);

        Task<ConnectorPlatformMessage> GetMessageAsync(string token, string messageId, bool wrapMessage);
    }
}
