/*
 * Payment fields: a string date, decimal amounts, and integers for the payment type and the
 * factoring fee account.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class Payment
    {
        public string CompanyBankAccountId { get; set; }
        public string PaymentDate { get; set; }
        public string Reference { get; set; }
        public decimal PaymentAmount { get; set; }
        public string PaymentCurrency { get; set; }
        /// <summary>
        /// Sits beside PaymentAmount and PaymentCurrency; nothing here converts between these
        /// amounts.
        /// </summary>
        public decimal DomesticPaymentAmount { get; set; }
        public decimal BankFeeAmount { get; set; }
        public int PaymentType { get; set; }
        public decimal FactoringFeeAmount { get; set; }
        public int FactoringFeeAccountNumber { get; set; }
    }
}
