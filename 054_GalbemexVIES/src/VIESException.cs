/*
 * Exception type for faults reported by the remote service, thrown with a localized message for
 * each recognized fault code.
 */
using System;
using System.Runtime.Serialization;

namespace Galbemex.VIES
{
    [Serializable]
    public class VIESException : Exception
    {
        public VIESException()
        {
        }

        public VIESException(string message) : base(message)
        {
        }

        public VIESException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Lets binary serialization restore the exception's state.
        /// </summary>
        protected VIESException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
