namespace Galbemex.CocService.Core
{
    /// <summary>
    /// A subscriber found at the requested address.
    /// </summary>
    public class AddressResponse
    {
        public string Name { get; set; }

        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string Addition { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public string Country { get; set; }
    }
}
