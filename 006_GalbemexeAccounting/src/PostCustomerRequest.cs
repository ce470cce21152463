/*
 * Carries the tokens and a NewCustomer to post.
 */
using System;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class PostCustomerRequest : eAccountingRequestBase
    {
        private NewCustomer _customer;

        public PostCustomerRequest(eAccountingAuthorizationTokenSet tokens, NewCustomer customer)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // A null customer throws before assignment, so the Customer property never returns
            // null.
            if (customer == null)
            {
                throw new ArgumentNullException(nameof(customer));
            }

            Tokens = tokens;
            // Held by reference; later edits to the customer object show through this request.
            _customer = customer;
        }

        public NewCustomer Customer { get => _customer; }
    }
}
