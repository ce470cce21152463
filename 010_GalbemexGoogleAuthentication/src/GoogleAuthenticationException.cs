/*
 * Exception raised for failed token requests other than 401 and 403, which become
 * AuthenticationException. It is marked serializable and has the protected constructor used during
 * deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Galbemex.GoogleAuthentication
{
    [Serializable()]
    public class GoogleAuthenticationException : Exception
    {
        public GoogleAuthenticationException()
        {
        }

        public GoogleAuthenticationException(string message) : base(message)
        {
        }

        public GoogleAuthenticationException(string message, Exception inner) : base(message, inner)
        {
        }

        protected GoogleAuthenticationException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
