/*
 * One supplier invoice line with account, VAT, cost-center and amount fields. ShouldSerialize
 * methods drop four optional fields when they hold their default value.
 */
using System;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class SupplierInvoiceRow
    {
        public Guid Id { get; set; }

        public int AccountNumber { get; set; }

        public string VatCodeId { get; set; }

        public string CostCenterItemId1 { get; set; }

        public string CostCenterItemId2 { get; set; }

        public string CostCenterItemId3 { get; set; }

        public decimal Quantity { get; set; }

        public decimal Weight { get; set; }

        public string DeliveryDate { get; set; }

        public int HarvestYear { get; set; }

        public decimal DebetAmount { get; set; }

        public decimal CreditAmount { get; set; }

        public decimal VatAmount { get; set; }

        public int LineNumber { get; set; }

        public string TransactionText { get; set; }

        /// <summary>
        /// Follows the ShouldSerialize&lt;Property&gt; pattern that some serializers call before
        /// writing a property; a Quantity of 0 is omitted, while 2.5 is written.
        /// </summary>
        public bool ShouldSerializeQuantity()
        {
            return Quantity != decimal.Zero;
        }

        public bool ShouldSerializeWeight()
        {
            return Weight != decimal.Zero;
        }


        /// <summary>
        /// Both null and empty skip DeliveryDate.
        /// </summary>
        public bool ShouldSerializeDeliveryDate()
        {
            return !string.IsNullOrEmpty(DeliveryDate);
        }

        public bool ShouldSerializeHarvestYear()
        {
            return HarvestYear != 0;
        }
    }
}
