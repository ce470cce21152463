/*
 * Holds a double Amount and string customer and supplier Ids.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class VoucherWithOverUnderPayment
    {
        public double Amount { get; set; }

        public string CustomerId { get; set; }

        public string SupplierId { get; set; }

    }
}
