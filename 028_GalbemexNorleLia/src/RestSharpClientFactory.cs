using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Galbemex.NorleLia
{
    /// <summary>
    /// Creates HttpClient instances that share base address, timeout, Accept and User-Agent headers
    /// taken from the settings.
    /// </summary>
    public class RestSharpClientFactory : IRestSharpClientFactory
    {
        #region Fields

        /// <summary>
        /// The settings for the service
        /// </summary>
        private readonly NorleLiaSetting _settings;

        #endregion Fields

        #region Constructors

        public RestSharpClientFactory(NorleLiaSetting settings)
        {
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            // Checked up front so that new Uri in CreateClient does not get a null or empty API
            // address.
            if (string.IsNullOrEmpty(settings.NorleLiaApi)) throw new ArgumentException("ApiUrl must be specified in settings");

            _settings = settings;
        }

        #endregion Constructors

        #region Methods
        /// <summary>
        /// Creates a new HttpClient for the NorleLia API
        /// </summary>
        public HttpClient Create()
        {
            return CreateClient();
        }
        /// <summary>
        /// Creates a new HttpClient for the NorleLia API
        /// </summary>
        public HttpClient CreateAuth()
        {
            // The auth and API clients are built the same way, so the token request goes to the
            // same base address.
            return CreateClient();
        }
        private HttpClient CreateClient()
        {
            var client = new HttpClient
            {
                BaseAddress = new Uri(_settings.NorleLiaApi),
                Timeout = _settings.RequestTimeout,
            };
            // JSON is requested for both token and invoice calls, matching the deserialization in
            // NorleLiaClient.
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("DraneTia", "1.0"));

            return client;
        }

        #endregion Methods
    }
}
