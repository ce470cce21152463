using System;

namespace Galbemex.CocService.Core
{
    /// <summary>
    /// Represents a business in the chamber of commerce.
    /// </summary>
    public class OrganisationNumberData
    {
        /// <summary>
        /// Number of the organisation this record describes.
        /// </summary>
        public string OrganisationNumber { get; set; }
        
        /// <summary>
        /// Gets the former names included current. 
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets a identifier that identifies the business in the Chamber of commerce database.
        /// </summary>
        public string CoCNumber { get; set; }
        
        /// <summary>
        /// Gets the date the business was created.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        
        /// <summary>
        /// Gets the last time the business was changed.
        /// </summary>
        public DateTime LastChangeDate { get; set; }
        
        /// <summary>
        /// Gets a code that identifies the type of organisation.
        /// </summary>
        public string OrganisationCode { get; set; }
        
        /// <summary>
        /// Gets a textual description that describes the business. 
        /// </summary>
        public string OrganisationType { get; set; }

        /// <summary>
        /// Gets the number of calls remaining before service usage is exceeded.
        /// </summary>
        public int RemainingCalls { get; set; }
    }
}
