using System;
using System.Runtime.Serialization;

namespace Galbemex.Dalveren
{
    /// <summary>
    /// The Dalveren service refused a call with one of its faults (general failure, not found,
    /// authentication failure, validation, no permission).
    /// </summary>
    [Serializable]
    public class DalverenException : Exception
    {
        public DalverenException()
        {
        }

        public DalverenException(string message) : base(message)
        {
        }

        public DalverenException(string message, Exception inner) : base(message, inner)
        {
        }

        protected DalverenException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
