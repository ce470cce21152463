namespace Galbemex.Go2Ubl
{
    using System;
	
    /// <summary>
    /// Go2Ubl Settings
    /// </summary>
    public class Go2UblSetting
    {
        /// <summary>
        /// Defaults leave BaseAddress null and the timeout zero, which RestClientFactory rejects or
        /// passes on as a zero timeout.
        /// </summary>
        public Go2UblSetting()
        {
        }

        /// <summary>
        /// Gets or sets the Go2Ubl API Timeout.
        /// </summary>
        /// <value>
        /// The Go2Ubl API Timeout.
        /// </value>
        public System.TimeSpan Go2UblRequestTimeout { get; set; }

        /// <summary>
        /// Gets or sets the Go2Ubl API base web address.
        /// </summary>
        /// <value>
        /// The Go2Ubl API base web address.
        /// </value>
        public string BaseAddress { get; set; }
    }
}
