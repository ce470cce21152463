using System;

namespace Galbemex.eAccounting
{
    /// <summary>
    /// Request allows a customer to be deleted. 
    /// </summary>
    public sealed class DeleteCustomerRequest : eAccountingRequestBase
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DeleteCustomerRequest"/> with the specified tokens that represents the user and company to request from and the customer id of the customer to delete.
        /// </summary>
        /// <param name="tokens">The tokens that represents the user and company to request from. </param>
        /// <param name="customerId">The id of the customer to delete.</param>
        public DeleteCustomerRequest(eAccountingAuthorizationTokenSet tokens, string customerId)
        {
            // Both checks run before any assignment, so a failed call never yields a half-built
            // request; a null token set is rejected here rather than when the request is sent.
            if (tokens == null) throw new ArgumentNullException("tokens");
            // An empty id is rejected as well as a null one, because either would leave no
            // customer to address; only the id's presence is checked, not its format.
            if (string.IsNullOrEmpty(customerId)) throw new ArgumentException("The customer id must be specified.");

            this.Tokens = tokens;
            CustomerId = customerId;
        }

        /// <summary>
        /// Gets the id of the customer to delete.
        /// </summary>
        public string CustomerId { get; private set; }
    }
}
