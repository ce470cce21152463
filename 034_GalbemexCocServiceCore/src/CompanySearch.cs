namespace Galbemex.CocService.Core
{
    /// <summary>
    /// Search criteria for a company query; every criterion is sent, empty when not given.
    /// </summary>
    public class CompanySearch
    {
        public int? CocNumber { get; set; }

        public string CompanyName { get; set; }

        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public bool OnlyMainBranches { get; set; }

        /// <summary>
        /// Gets the page to return, as in <see cref="ChamberOfCommerceData.StartPage" />.
        /// </summary>
        public int StartPage { get; set; }
    }
}
