using System;
using RestSharp;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    /// <summary>
    /// this class enables getting responses when using SAAS invivo data.
    /// </summary>
    public sealed class GetCustomerInvoiceListItemRequest : eAccountingRequestBase
    {
        /// <summary>
        /// constructs request class using provided tokens.
        /// </summary>
        /// <param name="tokens">oAuth2 tokens that are to be used with REST API requests.</param>
        public GetCustomerInvoiceListItemRequest(eAccountingAuthorizationTokenSet tokens)
        {
            // a null tokens value is rejected here, so the Tokens set on the request is never null
            // once construction succeeds.
            if (tokens == null)
            {
                throw new ArgumentNullException("tokens");
            }
            // requests made through this object use these oAuth2 tokens.
            this.Tokens = tokens;
        }
    }
}
