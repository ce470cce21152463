using System;

namespace Galbemex.NorleLia.Models
{
    /// <summary>
    /// Payment details for the invoice.
    /// </summary>
    public class UblPaymentMeans
    {
        /// <summary>
        /// PaymentMeans PaymentMeansCode
        /// </summary>
        public string PaymentMeansCode { get; set; }
        /// <summary>
        /// PaymentMeans PaymentMeansText
        /// </summary>
        public string PaymentMeansText { get; set; }
        /// <summary>
        /// PaymentMeans PaymentDueDate
        /// </summary>
        public DateTime PaymentDueDate { get; set; }
        /// <summary>
        /// (Billers) IBAN
        /// </summary>
        public string PayeeFinancialAccount { get; set; }
    }
}
