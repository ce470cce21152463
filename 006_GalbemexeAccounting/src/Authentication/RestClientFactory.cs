/*
 * Builds HttpClient instances from a shared settings object. The constructor rejects null settings
 * and null or empty addresses, so later Create calls never need to recheck them. Each call returns
 * a new client, owned by the caller, with the same timeout and default JSON Accept and User-Agent
 * headers.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Galbemex.eAccounting.Authentication
{
    public class RestClientFactory : IRestClientFactory
    {
        private readonly eAccountingSetting _settings;

        public RestClientFactory(eAccountingSetting settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }
            // An empty string fails here as well as null, because new Uri("") would only throw
            // later, at client creation.
            if (String.IsNullOrEmpty(settings.BaseAddress))
            {
                throw new ArgumentException("BaseAddress must be specified in settings");
            }
            if (String.IsNullOrEmpty(settings.AuthAddress))
            {
                throw new ArgumentException("AuthAddress must be specified in settings");
            }
            _settings = settings;
        }

        public HttpClient Create()
        {
            // A non-empty but malformed BaseAddress still throws UriFormatException here, since
            // the constructor only checks presence.
            var client = new HttpClient
            {
                BaseAddress = new Uri(_settings.BaseAddress),
                Timeout = _settings.eAccountingRequestTimeout
            };
            ApplyDefaultHeaders(client);
            return client;
        }

        public HttpClient CreateAuth()
        {
            var client = new HttpClient
            {
                BaseAddress = new Uri(_settings.AuthAddress),
                Timeout = _settings.eAccountingRequestTimeout
            };
            ApplyDefaultHeaders(client);
            return client;
        }

        /// <summary>
        /// Headers are added to each new client's own DefaultRequestHeaders, so changes a caller
        /// makes to one client never reach another.
        /// </summary>
        private static void ApplyDefaultHeaders(HttpClient client)
        {
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("DraneTia", "1.0"));
        }
    }
}
