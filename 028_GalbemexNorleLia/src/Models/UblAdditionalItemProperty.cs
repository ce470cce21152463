namespace Galbemex.NorleLia.Models
{
    /// <summary>
    /// A name and code with a quantity, attached to a UBL item.
    /// </summary>
    public class UblAdditionalItemProperty
    {
        /// <summary>
        /// Item name AdditionalInformationCode. We use it to store generic code for use in  accountancy.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// ItemPropertyNameCode AdditionalInformationCode. We use it to store a specification of conditions.
        /// </summary>
        public string NameCode { get; set; }
        /// <summary>
        /// Item ValueQuantity
        /// </summary>
        public decimal ValueQuantity { get; set; }
    }
}
