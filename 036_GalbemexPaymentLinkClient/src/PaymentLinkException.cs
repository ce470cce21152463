/*
 * The single exception type that PaymentLinkClient throws for an invalid secret key, denied access
 * and other failed responses. The constructors only pass the message and inner exception on to
 * Exception.
 */
using System;

namespace Galbemex.PaymentLink.Client
{
    [System.Serializable]
    public class PaymentLinkException : Exception
    {
        public PaymentLinkException() { }

        public PaymentLinkException(string message)
            : base(message) { }

        public PaymentLinkException(string message, Exception inner)
            : base(message, inner) { }

        protected PaymentLinkException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}
