/*
 * One line of a read Voucher. The optional quantity, weight, VAT amount, delivery date and harvest
 * year are nullable, so an absent value differs from zero.
 */
using System;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class VoucherRow
    {
        public int AccountNumber { get; set; }

        /// <summary>
        /// Only the read row carries an account description; NewVoucherRow has none.
        /// </summary>
        public string AccountDescription { get; set; }

        public decimal DebitAmount { get; set; }

        public decimal CreditAmount { get; set; }

        public string TransactionText { get; set; }

        public string CostCenterItemId1 { get; set; }
        public string CostCenterItemId2 { get; set; }
        public string CostCenterItemId3 { get; set; }
        
        public string VatCodeId { get; set; }
        public string VatCodeAndPercent { get; set; }
        /// <summary>
        /// Null means no VAT amount was given, while 0 is a real zero.
        /// </summary>
        public decimal? VatAmount { get; set; }
        
        public decimal? Quantity { get; set; }
        
        public decimal? Weight { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public int? HarvestYear { get; set; }
        
        public string ProjectId { get; set; }
    }
}
