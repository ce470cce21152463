/*
 * Turns a PaymentLinkSetting into ready HttpClient instances for PaymentLinkClient. The settings
 * are checked once in the constructor, which requires a non-empty base address. Every Create call
 * then builds a new HttpClient with that address, the configured timeout, and default JSON Accept
 * and User-Agent headers.
 */
using System.Net.Http.Headers;
using System.Net.Http;
using System;
using Galbemex.PaymentLink.Client.Properties;

namespace Galbemex.PaymentLink.Client
{
    public sealed class RestClientFactory : IRestClientFactory
    {
        private PaymentLinkSetting _settings;

        public RestClientFactory(PaymentLinkSetting settings)
        {
            if (settings is null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            // Checking here makes a missing address fail when the factory is built, not on the
            // first request.
            if (string.IsNullOrEmpty(settings.BaseAddress))
            {
                throw new ArgumentException(Resources.BaseAddressMandatory, nameof(settings));
            }

            _settings = settings;
        }

        public HttpClient Create()
        {
            return new HttpClient
            {
                BaseAddress = new Uri(EnsureTrailingSlash(_settings.BaseAddress)),

                Timeout = _settings.PaymentLinkRequestTimeout,

                DefaultRequestHeaders =
                {
                    Accept = { new MediaTypeWithQualityHeaderValue("application/json") },
                    UserAgent = { new ProductInfoHeaderValue("DraneTia", "1.0") }
                }
            };
        }

        /// <summary>
        /// Without a trailing slash, resolving "api/v1/Payments" against a base path of /base would
        /// replace that last segment and give /api/v1/Payments instead of /base/api/v1/Payments.
        /// </summary>
        private static string EnsureTrailingSlash(string baseAddress)
        {
            return baseAddress.EndsWith("/", StringComparison.Ordinal)
                ? baseAddress
                : baseAddress + "/";
        }
    }
}
