using System;

namespace Galbemex.Velsavik.Exceptions
{
    /// <summary>
    /// General Velsavik Exception class
    /// </summary>
    [Serializable()]
    public class VelsavikException : Exception
    {
        /// <summary>
        /// Constructor for VelsavikException
        /// </summary>
        public VelsavikException()
            :base() 
        { 
        }

        /// <summary>
        /// Constructor for VelsavikException, takes string as param
        /// </summary>
        /// <param name="message"></param>
        public VelsavikException(string message)
            :base(message) 
        { 
        }

        /// <summary>
        /// Constructor for VelsavikException, takes string and Exception as param
        /// </summary>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public VelsavikException(string message, Exception inner)
            :base(message, inner)
                    { 
        }

        /// <summary>
        /// Constructor for VelsavikException
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected VelsavikException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context)
        { }
    }
}
