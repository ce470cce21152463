/*
 * Derives from DraneTiaException, so code that catches that type also catches a fault no resolver
 * turned into the service's own exception. FaultTranslatingProxy creates it with the fault's
 * message and the fault as its inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.Shared.Service
{
    /// <summary>
    /// The service answered with a fault that no IFaultExceptionResolver knew.
    /// </summary>
    [Serializable]
    public class FaultServiceException : DraneTiaException
    {
        public FaultServiceException()
        {
        }

        public FaultServiceException(string message)
            : base(message)
        {
        }

        public FaultServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected FaultServiceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
