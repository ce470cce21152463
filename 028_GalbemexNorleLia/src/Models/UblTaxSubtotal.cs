/*
 * One tax breakdown: taxable base, tax amount and the category applied.
 */
namespace Galbemex.NorleLia.Models
{
    public class UblTaxSubtotal
    {
        public decimal TaxableAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public UblTaxCategory TaxCategory { get; set; }
    }
}
