/*
 * Creates HttpClient instances for the AutoInvoice API, each set to the configured base address
 * and carrying a JSON Accept and a User-Agent header. Every client shares one static handler with
 * gzip and deflate decompression, and disposeHandler false keeps that handler open when a client
 * is disposed.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Galbemex.AutoInvoice.Rest
{
    public class RestClientFactory : IRestClientFactory
    {

        private readonly AutoInvoiceSetting _settings;

        // Shared handler — connections are reused across factory instances and calls.
        private static readonly HttpClientHandler _sharedHandler = new HttpClientHandler
        {
            AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
        };

        public RestClientFactory(AutoInvoiceSetting settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            if (string.IsNullOrEmpty(settings.AxBaseAddress))
            {
                throw new ArgumentException("AxBaseAddress must be specified in settings");
            }

            // The settings object is kept by reference and read on each Create, so later changes
            // to it reach later clients, while the checks above run only here.
            _settings = settings;
        }

        public HttpClient Create()
        {
            var client = new HttpClient(_sharedHandler, disposeHandler: false)
            {
                BaseAddress = new Uri(_settings.AxBaseAddress),
            };

            // A negative timeout other than infinite makes the Timeout setter throw
            // ArgumentOutOfRangeException.
            if (_settings.AxRequestTimeout != TimeSpan.Zero)
            {
                client.Timeout = _settings.AxRequestTimeout;
            }

            ApplyDefaultHeaders(client);

            return client;
        }

        private static void ApplyDefaultHeaders(HttpClient client)
        {
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("DraneTia", "1.0"));
        }
    }
}
