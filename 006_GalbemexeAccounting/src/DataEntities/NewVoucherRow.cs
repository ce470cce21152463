/*
 * One line of a NewVoucher: an account number, debit and credit amounts, and optional cost-center,
 * VAT, quantity, weight, delivery, harvest-year and project fields.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class NewVoucherRow
    {
        public int AccountNumber { get; set; }

        public decimal DebitAmount { get; set; }

        public decimal CreditAmount { get; set; }

        public string TransactionText { get; set; }

        public string CostCenterItemId1 { get; set; }
        public string CostCenterItemId2 { get; set; }
        public string CostCenterItemId3 { get; set; }

        public string VatCodeId { get; set; }
        public string VatCodeAndPercent { get; set; }

        public decimal Quantity { get; set; }

        public decimal Weight { get; set; }

        /// <summary>
        /// Unlike VoucherRow, DeliveryDate is a string, and Quantity, Weight and HarvestYear are
        /// non-nullable, so unset means 0.
        /// </summary>
        public string DeliveryDate { get; set; }

        public int HarvestYear { get; set; }

        public string ProjectId { get; set; }
    }
}
