/*
 * Appends rows to two kinds of voucher. Add writes straight into a new voucher's Rows collection,
 * while AddVoucher first creates the Rows list on an existing Voucher when it is null. Both reject
 * a null voucher.
 */
using System;
using System.Collections.Generic;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting.AVWin
{
    public class VoucherHelper
    {
        public void Add(NewVoucher voucher, NewVoucherRow row)
        {
            if (voucher == null)
            {
                throw new ArgumentNullException(nameof(voucher));
            }
            voucher.Rows.Add(row);
        }

        public void AddVoucher(Voucher voucher, VoucherRow row)
        {
            if (voucher == null)
            {
                throw new ArgumentNullException(nameof(voucher));
            }
            // Creating the list here lets the first row go onto a voucher whose Rows was never
            // set.
            if (voucher.Rows == null)
            {
                voucher.Rows = new List<VoucherRow>();
            }
            voucher.Rows.Add(row);
        }
    }
}
