/*
 * Gives the library its own exception type, with the three usual constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Galbemex.eAccounting.Exceptions
{
    [Serializable]
    public class eAccountingException : Exception
    {
        public eAccountingException() : base() { }
        public eAccountingException(string message) : base(message) { }
        public eAccountingException(string message, Exception inner) : base(message, inner) { }
        
        /// <summary>
        /// Needed so a [Serializable] exception can be rebuilt after serialization.
        /// </summary>
        protected eAccountingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
