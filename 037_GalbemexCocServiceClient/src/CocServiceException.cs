using System;
using System.Runtime.Serialization;

namespace Galbemex.CocService.Client
{
    /// <summary>
    /// Indicates there was an error in the communication towards the service.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [Serializable]
    public class CocServiceException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CocServiceException() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CocServiceException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CocServiceException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected CocServiceException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
