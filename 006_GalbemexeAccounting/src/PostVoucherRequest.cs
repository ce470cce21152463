/*
 * Carries the tokens and a NewVoucher to post.
 */
using System;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class PostVoucherRequest : eAccountingRequestBase
    {
        private NewVoucher _voucher;

        public PostVoucherRequest(eAccountingAuthorizationTokenSet tokens, NewVoucher voucher)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // A null voucher throws before assignment, so the Voucher property never returns null.
            if (voucher == null)
            {
                throw new ArgumentNullException(nameof(voucher));
            }

            Tokens = tokens;
            // Held by reference; later edits to the voucher show through this request.
            _voucher = voucher;
        }

        public NewVoucher Voucher { get => _voucher; }
    }
}
