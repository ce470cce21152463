/*
 * Holds the request timeout and the API and authorization base addresses as plain settable
 * properties.
 */
using System;

namespace Galbemex.eAccounting 
{
    public class eAccountingSetting
    {
        public TimeSpan eAccountingRequestTimeout { get; set; }
        public string BaseAddress { get; set; }
        public string AuthAddress { get; set; }
    }
}
