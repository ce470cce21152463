namespace Galbemex.CocService.Core
{
    /// <summary>
    /// Search criteria for an address lookup; empty values are left out of the query.
    /// </summary>
    public class AddressRequest
    {
        public string Country { get; set; }

        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string Addition { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }
    }
}
