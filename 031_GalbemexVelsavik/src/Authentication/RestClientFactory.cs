/*
 * Checks the settings once in the constructor, then builds a new HttpClient from the stored base
 * address and timeout on each Create call.
 */
using System;
using System.Net.Http;

namespace Galbemex.Velsavik.Authentication
{
    public class RestClientFactory : IRestClientFactory
    {
        VelsavikSetting _settings;

        public RestClientFactory(VelsavikSetting settings)
        {
            if (settings == null) {
                throw new System.ArgumentNullException(nameof(settings));
            }

            if (String.IsNullOrEmpty(settings.BaseAddress))
            {
                throw new System.ArgumentException("BaseAddress must be specified in settings");
            }

            _settings = settings;
        }

        public HttpClient Create()
        {
            // Every call returns a new client that the caller must dispose; a malformed
            // BaseAddress throws from the Uri constructor here, not earlier.
            return new HttpClient
            {
                BaseAddress = new Uri(_settings.BaseAddress),
                Timeout = _settings.VelsavikRequestTimeout
            };
        }
    }
}
