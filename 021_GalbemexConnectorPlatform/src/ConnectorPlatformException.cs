/*
 * Custom exception type with the standard constructor set: parameterless, message, message plus
 * inner exception, and the protected serialization constructor that the Serializable attribute
 * needs for deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Galbemex.ConnectorPlatform
{
    [Serializable]
    public class ConnectorPlatformException : Exception
    {
        public ConnectorPlatformException()
        {
        }

        public ConnectorPlatformException(string message)
            : base(message)
        {
        }

        public ConnectorPlatformException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected ConnectorPlatformException(
          SerializationInfo info,
          StreamingContext context)
          : base(info, context)
        {
        }
    }
}
