namespace Galbemex.NorleLia.Models
{
    /// <summary>
    /// The totals of a UBL invoice.
    /// </summary>
    public class UblLegalMonetaryTotal
    {
        public decimal LineExtensionAmount { get; set; }
        public decimal TaxExclusiveAmount { get; set; }
        public decimal TaxInclusiveAmount { get; set; }
        public decimal PayableAmount { get; set; }
    }
}
