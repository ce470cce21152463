/*
 * Creates a new RestSharp client on each call, pointed at the configured token endpoint with the
 * configured timeout.
 */
using RestSharp;
using System;

namespace Galbemex.GoogleAuthentication
{
    public class RestClientFactory : IRestClientFactory
    {
        private readonly GoogleAuthenticationSetting _settings;

        public RestClientFactory(GoogleAuthenticationSetting settings)
        {
            if (settings == null)
                throw new ArgumentNullException(nameof(settings));
            // Validation happens once here, so CreateClient needs no checks.
            if (string.IsNullOrEmpty(settings.TokenEndpoint)) throw new ArgumentException("Token endpoint must be specified in settings");
            _settings = settings;
        }

        public IRestClient CreateClient()
        {
            var client = new RestClient(_settings.TokenEndpoint);
            // The TimeSpan becomes whole milliseconds: 10 seconds gives 10000, and an unset
            // timeout gives 0.
            client.Timeout = (int)_settings.RequestTimeout.TotalMilliseconds;
            return client;
        }
    }
}
