namespace Galbemex.CocService.Core
{
    /// <summary>
    /// Represents a customer of the Chamber of Commerce service.
    /// </summary>
    public class ChamberOfCommerceCustomer
    {
        /// <summary>
        /// Gets the name of the customer.
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Gets the monthly limit for calls to the Chamber of Commerce.
        /// </summary>
        public int MonthlyCallsLimit { get; set; }

        /// <summary>
        /// Gets the monthly limit for address calls to the Chamber of Commerce.
        /// </summary>
        public int MonthlyAddressCallsLimit { get; set; }

        /// <summary>
        /// Gets whether the customer has exceed the monthly limit for lookups against the Chamber of Commerce.
        /// </summary>
        public bool IsBlocked { get; set; }

    }
}
