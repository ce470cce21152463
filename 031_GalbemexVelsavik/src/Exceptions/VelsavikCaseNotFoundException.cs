using System;

namespace Galbemex.Velsavik.Exceptions
{
    /// <summary>
    /// Thrown when the Velsavik case is not found
    /// </summary>
    [Serializable()]
    public class VelsavikCaseNotFoundException : Exception
    {
        /// <summary>
        /// Constructor for VelsavikCaseNotFoundException
        /// </summary>
        public VelsavikCaseNotFoundException()
            :base() 
        { 
        }

        /// <summary>
        /// Constructor for VelsavikCaseNotFoundException, takes string as param
        /// </summary>
        /// <param name="message"></param>
        public VelsavikCaseNotFoundException(string message)
            :base(message) 
        { 
        }

        /// <summary>
        /// Constructor for VelsavikCaseNotFoundException, takes string and Exception as param
        /// </summary>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public VelsavikCaseNotFoundException(string message, Exception inner)
            :base(message, inner)
                    { 
        }

        /// <summary>
        /// Constructor for VelsavikCaseNotFoundException
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected VelsavikCaseNotFoundException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context)
        { }
    }
}
