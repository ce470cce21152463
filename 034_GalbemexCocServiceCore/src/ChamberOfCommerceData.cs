using System.Collections.Generic;

namespace Galbemex.CocService.Core
{
    /// <summary>
    /// Represents the result of a company query in the chamber of commerce database. Used for paging.
    /// </summary>
    public class ChamberOfCommerceData
    {
        /// <summary>
        /// Creates a new instance of type <see cref="ChamberOfCommerceData" />.
        /// </summary>
        public ChamberOfCommerceData()
        {
            // Starts empty so callers can add companies without a null check.
            Companies = new List<Company>();
        }

        /// <summary>
        /// Gets the first page with data.
        /// </summary>
        public int StartPage { get; set; }

        /// <summary>
        /// Gets the amount items per page.
        /// </summary>
        public int ItemsPerPage { get; set; }

        /// <summary>
        /// Gets the amount of companies with the given address.
        /// </summary>
        public int TotalItems { get; set; }

        /// <summary>
        /// Gets a list of companies.
        /// </summary>
        public List<Company> Companies { get; set; }
        
        /// <summary>
        /// Gets the number of calls remaining before service usage is exceeded.
        /// </summary>
        public int RemainingCalls { get; set; }
    }
}
