using System;
using System.ServiceModel;

using DraneTia.Shared.Service;

using Galbemex.VIES.Properties;

namespace Galbemex.VIES
{
    /// <summary>
    /// Resolver for api fault messages we are interested 
    /// </summary>
    public sealed class ServicesFaultExceptionResolver : IFaultExceptionResolver
    {
        /// <summary>
        /// Throws a dedicated exception for the known service faults;
        /// returns null for any other fault.
        /// </summary>
        public Exception ResolveFault(FaultException faultException)
        {
            // A null fault cannot be matched, so fail here rather than return null, which callers
            // read as an unknown fault.
            if (faultException == null) throw new ArgumentNullException(nameof(faultException));

            //Throw dedicated exception for the known faults
            switch (faultException.Message)
            {
                // The match is on the exact fault message text, case-sensitive; any other text
                // falls through to the null return.
                case "INVALID_INPUT":
                    throw new VIESException(Resources.INVALID_INPUT);

                case "MS_UNAVAILABLE":
                    throw new VIESException(Resources.MS_UNAVAILABLE);

                case "SERVER_BUSY":
                    throw new VIESException(Resources.SERVER_BUSY);

                case "SERVICE_UNAVAILABLE":
                    throw new VIESException(Resources.SERVICE_UNAVAILABLE);

                case "TIMEOUT":
                    throw new VIESException(Resources.TIMEOUT);
            }

            // Null means the fault is not one of ours and the caller keeps its own handling.
            return null;
        }
    }
}
