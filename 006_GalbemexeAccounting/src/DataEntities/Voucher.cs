/*
 * Read shape of a voucher: a DateTime date, number and series strings, source and type strings,
 * and a row list.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class Voucher
    {
        public string Id { get; set; }

        public DateTime VoucherDate { get; set; }

        public string VoucherText { get; set; }

        public List<VoucherRow> Rows { get; set; }

        public string NumberAndNumberSeries { get; set; }

        public string NumberSeries { get; set; }

        public string SourceId { get; set; }

        public string VoucherType { get; set; }

        /// <summary>
        /// Nullable, unlike VoucherDate. Rows has no initializer and is null until set.
        /// </summary>
        public DateTime? ModifiedUtc { get; set; }
    }
}
