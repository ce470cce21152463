namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// This class holds a definition of where to fetch configuration
    /// </summary>
    public abstract class ConfigurationSource
    {
        /// <summary>
        /// Create implemenation from the base class
        /// </summary>
        protected ConfigurationSource()
        {

        }

        ///<summary>
        ///True if the source should be monitored for changes, false if not.
        ///</summary>
        public abstract bool AutoRefresh { get; set; }
    }
}
