namespace Galbemex.NorleLia.Models
{
    /// <summary>
    /// Tax category ID, rate and the tax scheme it belongs to.
    /// </summary>
    public class UblTaxCategory
    {
        /// <summary>
        /// TaxCategory ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// TaxCategory Percent
        /// </summary>
        public decimal Percent { get; set; }
        /// <summary>
        /// TaxScheme ID
        /// </summary>
        public string TaxScheme { get; set; }
    }
}
