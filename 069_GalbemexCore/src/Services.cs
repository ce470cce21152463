using Galbemex.Core.Configuration;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.Diagnostics.Log.Config;
using Galbemex.Core.Diagnostics.Log.Appenders;

namespace Galbemex.Core
{
    /// <summary>Static environment class for locating system wide services.</summary>
    public static class Services
    {
        private static ExecutionContext m_context;

        /// <summary>Static constructor.</summary>
        static Services()
        {
		m_context = new ExecutionContext();
            ServicesSetup.ServicesClassHasBeenUsed = true;
            ServicesSetup.ServicesSetupDel();
        }

 

	/// <summary>Fetch a configuration Node from the IConfigurationProvider.</summary>
        /// <param name="name">Name of the ConfigurationNode to fetch.</param>
        /// <returns>Fetched ConfigurationNode by name.</returns>
        public static IConfigurationNode GetConfiguration(string name)
        {
            return Manager.GetConfiguration(name);
        }

        /// <summary>Fetch a configuration Node from the IConfigurationProvider.</summary>
        /// <returns>Fetched root ConfigurationNode.</returns>
        public static IConfigurationNode GetConfiguration()
        {
            return GetConfiguration("");
        }

        /// <summary>Reference to a IConfigurationProvider.</summary>
        public static IConfigurationProvider ConfigurationProvider
        {
            get
            {
                return Manager.Instance;
            }
        }

        /// <summary>Get a named Logger.</summary>
        /// <param name="name">Name of the new Logger.</param>
        /// <returns>Named Logger.</returns>
        public static Logger GetLogger(string name)
        {
            return LogManager.GetLogger(name);
        }

        /// <summary>The static ExecutionContext class provides environment variables.</summary>
        public static ExecutionContext Context
        {
            get { return m_context; }
        }
    }
}
