/*
 * Signals validation failures. It derives straight from Exception, not from eAccountingException,
 * so a handler that catches eAccountingException does not catch this type.
 */
using System;
using System.Runtime.Serialization;

namespace Galbemex.eAccounting.Exceptions
{
    [Serializable]
    public class eAccountingValidationException : Exception
    {
        public eAccountingValidationException() : base() { }
        public eAccountingValidationException(string message) : base(message) { }
        public eAccountingValidationException(string message, Exception inner) : base(message, inner) { }
        
        /// <summary>
        /// Serialization constructor, needed because the type is marked [Serializable].
        /// </summary>
        protected eAccountingValidationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
