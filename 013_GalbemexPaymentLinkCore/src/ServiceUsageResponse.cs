using System.Collections.Generic;

namespace Galbemex.PaymentLink.Core
{
    /// <summary>
    /// Payment Service Response
    /// </summary>
    public class ServiceUsageResponse
    {

        /// <summary>
        /// Count of transactions pr currency
        /// </summary>
        public Dictionary<string, int> Usage { get; set; }
    }
}
