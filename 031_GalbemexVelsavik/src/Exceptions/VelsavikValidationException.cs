using System;

namespace Galbemex.Velsavik.Exceptions
{
    /// <summary>
    /// This Exception is thrown when the service returns erroneous data.
    /// </summary>
    [Serializable()]
    public class VelsavikValidationException : Exception
    {
        /// <summary>
        /// Constructor for VelsavikValidationException
        /// </summary>
        public VelsavikValidationException()
            :base() 
        { 
        }

        /// <summary>
        /// Constructor for VelsavikValidationException, takes string as params
        /// </summary>
        /// <param name="message"></param>
        public VelsavikValidationException(string message)
            :base(message) 
        { 
        }

        /// <summary>
        /// Constructor for VelsavikValidationException, takes string and Exception as params
        /// </summary>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public VelsavikValidationException(string message, Exception inner)
            :base(message, inner)
                    { 
        }

        /// <summary>
        /// Constructor for VelsavikValidationException
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected VelsavikValidationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context)
        { }
    }
}
