using System;

using Galbemex.Velsavik;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// Base for VelsavikCase Object
    /// </summary>
    public class VelsavikRequestBase
    {
        
        /// <summary>
        /// Gets tokens. All the tokens needed for a Velsavik Operation
        /// </summary>
        public VelsavikAuthorizationTokenSet Tokens
        {
            get;
            // Only derived request classes set this, each after checking for null in its
            // constructor.
            protected set;
        }
    }
}
