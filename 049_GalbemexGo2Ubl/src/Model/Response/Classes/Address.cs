namespace Galbemex.Go2Ubl.Model.Response.Classes
{
    /// <summary>
    /// Address of a company as the service returns it; any part may be missing and left null.
    /// </summary>
    public class Address
    {
        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public string Country { get; set; }
    }
}
