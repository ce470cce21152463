/*
 * Validates connection settings once and turns them into a new HttpClient on each call: one for
 * the API host, whose URL takes the environment name, and one for the auth host. Both clients
 * share the configured request timeout.
 */
using System;
using System.Globalization;
using System.Net.Http;

namespace Galbemex.ConnectorPlatform
{
    public class RestSharpClientFactory : IRestSharpClientFactory
    {
        private readonly ConnectorPlatformSetting _settings;

        public RestSharpClientFactory(ConnectorPlatformSetting settings)
        {
            if (settings == null) { throw new ArgumentNullException("settings"); }
            if (string.IsNullOrEmpty(settings.ApiUrl)) { throw new ArgumentException("ApiUrl must be specified in settings"); }
            if (string.IsNullOrEmpty(settings.AuthUrl)) { throw new ArgumentException("AuthUrl must be specified in settings"); }

            _settings = settings;
        }

        public HttpClient Create()
        {
            #pragma warning disable CA1062 // Validate arguments of public methods - _settings validated in ctor
            // ApiUrl is a format string: api-{0} with Environment test yields api-test; a URL
            // without {0} is used as is, and an invalid result throws UriFormatException.
            var baseAddress = new Uri(string.Format(CultureInfo.InvariantCulture, _settings.ApiUrl, _settings.Environment));
            #pragma warning restore CA1062 // Validate arguments of public methods

            return new HttpClient
            {
                BaseAddress = baseAddress,
                Timeout = _settings.RequestTimeout,
            };
        }

        public HttpClient CreateAuth()
        {
            #pragma warning disable CA1062 // Validate arguments of public methods - _settings validated in ctor
            var baseAddress = new Uri(_settings.AuthUrl);
            #pragma warning restore CA1062 // Validate arguments of public methods

            return new HttpClient
            {
                BaseAddress = baseAddress,
                Timeout = _settings.RequestTimeout,
            };
        }
    }
}
