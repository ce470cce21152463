/*
 * Carries the tokens and a NewSupplier to post.
 */
using System;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class PostSupplierRequest : eAccountingRequestBase
    {
        private NewSupplier _supplier;

        public PostSupplierRequest(eAccountingAuthorizationTokenSet tokens, NewSupplier supplier)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // A null supplier throws before assignment, so the Supplier property never returns
            // null.
            if (supplier == null)
            {
                throw new ArgumentNullException(nameof(supplier));
            }

            Tokens = tokens;
            // Held by reference; later edits to the supplier object show through this request.
            _supplier = supplier;
        }

        public NewSupplier Supplier { get => _supplier; }
    }
}
