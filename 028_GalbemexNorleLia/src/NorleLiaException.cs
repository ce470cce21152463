/*
 * Exception type for NorleLia errors, with the standard constructors plus the serialization
 * constructor that binary serialization uses to rebuild instances.
 */
using System;

namespace Galbemex.NorleLia
{
    [Serializable()]
    public class NorleLiaException : Exception
    {
        public NorleLiaException() : base() { }
        public NorleLiaException(string message) : base(message) { }
        public NorleLiaException(string message, System.Exception inner) : base(message, inner) { }

        protected NorleLiaException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}
