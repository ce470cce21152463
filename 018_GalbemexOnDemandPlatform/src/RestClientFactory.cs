/*
 * Builds an HttpClient for one of the three base addresses in RequestSettings: REST, OpOD REST or
 * ACS. Each create method follows the same steps. It rejects null settings, parses the timeout
 * string or falls back to 30 seconds, makes sure the base address ends with a slash, and adds JSON
 * Accept and product User-Agent headers. Every call returns a new client, which the caller then
 * owns.
 */
#pragma warning disable

#region Using Directives

using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using DraneTia.Shared.Utility.DependencyInjection;

#endregion

namespace Galbemex.OnDemandPlatform
{
    [Service]
    internal sealed class RestClientFactory : IRestClientFactory
    {
        public RestClientFactory()
        {
        }

        public HttpClient CreateOpgRestBaseClient(RequestSettings settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            // Parse the timeout or fall back to default
            TimeSpan timeout;
            // TryParse reads standard TimeSpan text, so "00:01:30" gives 90 seconds; a null, empty
            // or unparseable string falls back to 30 seconds.
            if (!TimeSpan.TryParse(settings.RequestTimeout, out timeout))
            {
                timeout = new TimeSpan(0, 0, 30);
            }

            // A null address fails inside EnsureTrailingSlash, and a relative address is rejected
            // by the Uri constructor.
            var client = new HttpClient
            {
                BaseAddress = new Uri(EnsureTrailingSlash(settings.RestBaseAddress)),
                Timeout = timeout
            };

            ApplyDefaultHeaders(client);

            return client;
        }
        /// <summary>
        /// Create OPG OpOD Rest base address client.
        /// </summary>
        /// <param name="settings">Request settings</param>
        /// <returns>HttpClient base address for OPG client</returns>
        public HttpClient CreateOpgOpODRestBaseClient(RequestSettings settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            // Parse the timeout or fall back to default
            TimeSpan timeout;
            if (!TimeSpan.TryParse(settings.RequestTimeout, out timeout))
            {
                timeout = new TimeSpan(0, 0, 30);
            }

            // Differs from the REST client only in taking its base address from
            // OpODRestBaseAddress.
            var client = new HttpClient
            {
                BaseAddress = new Uri(EnsureTrailingSlash(settings.OpODRestBaseAddress)),
                Timeout = timeout
            };

            ApplyDefaultHeaders(client);

            return client;
        }

        /// <summary>
        /// Create OPG Acs base address client.
        /// </summary>
        /// <param name="settings">Request settings</param>
        /// <returns>HttpClient base address for OPG client</returns>
        public HttpClient CreateAcsClient(RequestSettings settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            // Parse the timeout or fall back to default
            TimeSpan timeout;
            if (!TimeSpan.TryParse(settings.RequestTimeout, out timeout))
            {
                timeout = new TimeSpan(0, 0, 30);
            }

            // This is the client MessageSender uses to post messages.
            var client = new HttpClient
            {
                BaseAddress = new Uri(EnsureTrailingSlash(settings.AcsBaseAddress)),
                Timeout = timeout
            };

            ApplyDefaultHeaders(client);

            return client;
        }

        /// <summary>
        /// The headers are added to the new client's own defaults, so no client or state shared
        /// between calls is changed.
        /// </summary>
        private static void ApplyDefaultHeaders(HttpClient client)
        {
            // Accept JSON via HTTP
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("DraneTia", "1.0"));
        }

        private static string EnsureTrailingSlash(string baseAddress)
        {
            if (!baseAddress.EndsWith("/", StringComparison.Ordinal))
            {
                return baseAddress + "/";
            }

            return baseAddress;
        }
    }
}
