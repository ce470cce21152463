using System.Collections.Generic;

namespace Galbemex.CocService.Core
{
    /// <summary>
    /// Represents an address in the chamber of commerce.
    /// </summary>
    public class AddressesData
    {
        /// <summary>
        /// Creates a new instance of type <see cref="AddressesData" />.
        /// </summary>
        public AddressesData()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="AddressesData" />.
        /// </summary>
        public AddressesData(List<AddressResponse> addresses)
        {
            // The list is stored as given, so a null argument leaves Addresses null.
            Addresses = addresses;
        }

        /// <summary>
        /// A list containing subscribers with the given address. The list is always empty if the subscriber has demanded non-mailing.
        /// </summary>
        public List<AddressResponse> Addresses { get; set; }

        /// <summary>
        /// Gets the number of calls remaining before service usage is exceeded.
        /// </summary>
        public int RemainingCalls { get; set; }
    }
}
