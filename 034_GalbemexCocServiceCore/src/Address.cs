namespace Galbemex.CocService.Core
{
    /// <summary>
    /// An address of a company or branch in the chamber of commerce.
    /// </summary>
    public class Address
    {
        /// <summary>
        /// Gets the kind of address, e.g. visiting or postal.
        /// </summary>
        public string Type { get; set; }

        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string HouseNumberAddition { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public string Country { get; set; }
    }
}
