/*
 * A voucher to create, with a string date, a text and a row list that the constructor initializes
 * empty.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.eAccounting.DataEntities
{
    /// <summary>
    /// Marks the type as serializable by the runtime's serialization mechanisms.
    /// </summary>
    [Serializable]
    public sealed class NewVoucher
    {
        public Guid Id { get; set; }
        
        public string VoucherDate { get; set; }

        public string VoucherText { get; set; }

        public List<NewVoucherRow> Rows { get; set; }

        public string NumberAndNumberSeries { get; set; }

        public NewVoucher()
        {
            Rows = new List<NewVoucherRow>();
        }
    }
}
