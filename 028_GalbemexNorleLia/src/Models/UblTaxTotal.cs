/*
 * Overall tax amount of an invoice plus its per-category subtotals.
 */
using System.Collections.Generic;

namespace Galbemex.NorleLia.Models
{
    public class UblTaxTotal
    {
        public decimal TaxAmount { get; set; }
        public List<UblTaxSubtotal> TaxSubtotals { get; set; }
    }
}
