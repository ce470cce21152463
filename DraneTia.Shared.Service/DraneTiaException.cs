/*
 * An exception type for a failed web service communication, with the usual constructors; the
 * protected constructor rebuilds it from serialized data when a [Serializable] exception is
 * deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.Shared.Service
{
    /// <summary>
    /// The communication with a web service failed.
    /// </summary>
    [Serializable]
    public class DraneTiaException : Exception
    {
        public DraneTiaException()
        {
        }

        public DraneTiaException(string message)
            : base(message)
        {
        }

        public DraneTiaException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected DraneTiaException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
