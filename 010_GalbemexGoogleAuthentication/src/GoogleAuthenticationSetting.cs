using System;

namespace Galbemex.GoogleAuthentication
{
    // Settings file can be used to override any to the default settings with custom config values 
    public class GoogleAuthenticationSetting
    {
        /// <summary>
        /// RequestTimeout defaults to TimeSpan.Zero here. Only the provider fills in the configured
        /// or 10-second value.
        /// </summary>
        public GoogleAuthenticationSetting()
        {
        }


        /// <summary>
        ///     Optional value overriding the timeout value of the underlying client.
        /// </summary>
        public TimeSpan RequestTimeout { get; set; }

        /// <summary>
        ///     Token endpoint. Required unless the settings are applied through config
        /// </summary>
        public string TokenEndpoint { get; set; }

    }
}
