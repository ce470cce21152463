using System;

namespace Galbemex.eAccounting
{
    /// <summary>
    /// Request allows a supplier to be deleted. 
    /// </summary>
    public sealed class DeleteSupplierRequest : eAccountingRequestBase
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DeleteSupplierRequest"/> with the specified tokens that represents the user and company to request from and the supplier id of the supplier to delete.
        /// </summary>
        /// <param name="tokens">The tokens that represents the user and company to request from. </param>
        /// <param name="supplierId">The id of the supplier to delete.</param>
        public DeleteSupplierRequest(eAccountingAuthorizationTokenSet tokens, string supplierId)
        {
            // Both checks run before any assignment, so a failed call never yields a half-built
            // request; a null token set is rejected here rather than when the request is sent.
            if (tokens == null) throw new ArgumentNullException("tokens");
            // An empty id is rejected as well as a null one, because either would leave no
            // supplier to address; only the id's presence is checked, not its format.
            if (string.IsNullOrEmpty(supplierId)) throw new ArgumentException("The supplier id must be specified.");

            this.Tokens = tokens;
            SupplierId = supplierId;
        }

        /// <summary>
        /// Gets the id of the supplier to delete.
        /// </summary>
        public string SupplierId { get; private set; }
    }
}
