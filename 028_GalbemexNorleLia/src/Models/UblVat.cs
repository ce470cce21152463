/*
 * Per-rate VAT figures: percentage, basis amount and resulting VAT amount.
 */
namespace Galbemex.NorleLia.Models
{
    public class UblVat
    {
        public decimal VatPercentage { get; set; }
        public decimal VatBasis { get; set; }
        public decimal VatAmount { get; set; }
    }
}
