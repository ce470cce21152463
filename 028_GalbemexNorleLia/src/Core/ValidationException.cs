using System;

namespace Galbemex.NorleLia.Core
{
    /// <summary>
    /// A message from the service is not a UBL invoice that can be read.
    /// </summary>
    [Serializable]
    public class ValidationException : NorleLiaException
    {
        public ValidationException(string message) : base(message) { }

        protected ValidationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}
