using System;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// Object representing a Velsavik Setting
    /// </summary>
    public class VelsavikSetting
    {   
        /// <summary>
        /// Constructor of VelsavikSetting, takes no parameters
        /// </summary>
        public VelsavikSetting()
        {
        }

        /// <summary>
        /// Gets or sets the Timeout Porperty for the requests to Velsavik
        /// </summary>
        public TimeSpan VelsavikRequestTimeout
        {
            get;
            // The default setting from VelsavikSettingProvider is thirty seconds; a value set here is
            // passed on as it stands.
            set;
        }

        /// <summary>
        /// Gets or sets the BaseAddress that all requests will be sent through
        /// </summary>
        public string BaseAddress
        {
            get;
            // Relative request paths are resolved against this address, so it should end with a
            // slash.
            set;
        }
    }
}
