using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Polly;
using Polly.Retry;

namespace Galbemex.Net.DataLake.Client.Infrastructure
{
    /// <summary>
    /// Every instance shares one static HttpClient, so default headers such as Authorization are
    /// shared by all wrappers and all threads.
    /// </summary>
    public class HttpClientWrapper : IHttpClient, IDisposable
    {
        /// <summary>
        /// Default retry count, used when no policy is passed in; the internal constructor can
        /// raise or lower it before any call.
        /// </summary>
        private readonly int _retryAttempt = 21;
        private readonly Policy _retryPolicy;
        private static HttpClient _httpClientInstance;
        private readonly CancellationToken _cancellationToken;

        /// <summary>
        /// The static client is built once per process; this also installs the process-wide
        /// certificate callback before the first request.
        /// </summary>
        static HttpClientWrapper()
        {
            _httpClientInstance = CreateHttpClient();
        }

        /// <summary>
        /// Without a policy, every exception is retried 21 times, waiting 1, 2, 3 ... 21 seconds,
        /// so a failing call can wait 231 seconds in total before giving up.
        /// </summary>
        public HttpClientWrapper(Policy retryPolicy = null)
        {
            if (retryPolicy == null)
                retryPolicy = Policy.Handle<Exception>().WaitAndRetryAsync(_retryAttempt, retry => TimeSpan.FromSeconds(retry));

            _retryPolicy = retryPolicy;
            // A default token is never cancelled, so retries stop only when the policy runs out of
            // attempts.
            _cancellationToken = new CancellationToken();
        }

        /// <summary>
        /// The base constructor builds its default policy before this line runs, so a custom
        /// retryAttempt does not change a policy that is already built.
        /// </summary>
        internal HttpClientWrapper(Policy retryPolicy, int retryAttempt = 0)
            : this(retryPolicy)
        {
            _retryAttempt = (retryAttempt > 0) ? retryAttempt : _retryAttempt;
        }

        public Task<HttpResponseMessage> GetAsync(string endpointAddress)
        {
            return this.GetAsync(endpointAddress, "");
        }

        public Task<HttpResponseMessage> GetAsync(string endpointAddress, string token)
        {
            // An empty token leaves whatever Authorization header a previous call set on the
            // shared client.
            InitializeAuthorization(token);
            return _retryPolicy.ExecuteAsync(
                async contextCancellationToken => await _httpClientInstance.GetAsync(endpointAddress), _cancellationToken);
        }

        public Task<string> GetStringAsync(string endpointAddress)
        {
            return this.GetStringAsync(endpointAddress, null);
        }

        public Task<string> GetStringAsync(string endpointAddress, string token)
        {
            InitializeAuthorization(token);
            return _retryPolicy.ExecuteAsync(
                async contextCancellationToken => await _httpClientInstance.GetStringAsync(endpointAddress), _cancellationToken);
        }

        public async Task<HttpResponseMessage> PostAsync(string endpointAddress, HttpContent content, string token)
        {
            InitializeAuthorization(token);
            var body = content == null ? null : await content.ReadAsByteArrayAsync();
            return await _retryPolicy.ExecuteAsync(
                async contextCancellationToken => await _httpClientInstance.PostAsync(endpointAddress, CloneContent(body, content), contextCancellationToken), _cancellationToken);
        }

        public async Task<HttpResponseMessage> DeleteAsync(string endpointAddress, string token)
        {
            InitializeAuthorization(token);

            return await _retryPolicy.ExecuteAsync(
                async contextCancellationToken => await _httpClientInstance.DeleteAsync(endpointAddress, contextCancellationToken),
                _cancellationToken);
        }

        public async Task<HttpResponseMessage> PutAsync(string endpointAddress, HttpContent content, string token)
        {
            InitializeAuthorization(token);
            var body = content == null ? null : await content.ReadAsByteArrayAsync();
            return await _retryPolicy.ExecuteAsync(
                async contextCancellationToken => await _httpClientInstance.PutAsync(endpointAddress, CloneContent(body, content), contextCancellationToken), _cancellationToken);
        }

        /// <summary>
        /// Disposing one wrapper disposes the shared client for every instance; the next call
        /// through any wrapper builds a new one in InitializeAuthorization.
        /// </summary>
        public void Dispose()
        {
            if (_httpClientInstance != null)
            {
                _httpClientInstance.Dispose();
                _httpClientInstance = null;
            }

        }

        private static HttpClient CreateHttpClient()
        {
            // This replaces the callback for every HTTPS connection the process makes through
            // ServicePointManager, not only this client's.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(PinPublicKey);

            var httpClient = new HttpClient
            {
                Timeout = TimeSpan.FromSeconds(30)
            };

            // Every request asks for JSON unless it sets its own Accept header.
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            return httpClient;
        }

        /// <remarks>
        /// All the comparisons are in the context of a cached host, for the first sucessful call it will store the
        /// the host and the respective public key in a certificate cache(memory cache which uses SDK Cache).
        /// This will allow a pinned process for all the interactions with a host.
        /// Example:
        /// In case of interactions with a storage host, for the first call the host and public key will be cached, 
        /// if the host or public key differs from the call performed in the context of a cached host the callback will return false(public key doesn't match)
        /// </remarks> 
        internal static bool PinPublicKey(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Any chain or name error rejects the certificate before the key is compared, so
            // pinning adds to normal validation and never relaxes it.
            if (sslPolicyErrors != SslPolicyErrors.None)
                return false;

            var publicKey = certificate?.GetPublicKeyString();
            // A null certificate makes DateTime.Parse throw here, because Parse does not accept
            // null.
            var certificateExpireDate = DateTime.Parse(certificate?.GetExpirationDateString()).ToUniversalTime(); //Parse to datetime and convert to universal

            // When the sender is not an HttpWebRequest the host is null, and CheckPublicKeyCache
            // lets the connection through.
            return CheckPublicKeyCache((sender as HttpWebRequest)?.RequestUri.Host, publicKey, certificateExpireDate);
        }

        private void InitializeAuthorization(string token)
        {
            // Rebuilds the client after Dispose; this also installs the certificate callback
            // again.
            if (_httpClientInstance == null)
            {
                _httpClientInstance = CreateHttpClient();
            }

            if (!string.IsNullOrEmpty(token))
                _httpClientInstance.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
        }

        private static HttpContent CloneContent(byte[] body, HttpContent source)
        {
            // The client disposes the content it sends, so each attempt sends a fresh copy.
            if (source == null)
                return null;
            var clone = new ByteArrayContent(body);
            foreach (var header in source.Headers)
                clone.Headers.TryAddWithoutValidation(header.Key, header.Value);
            return clone;
        }

        /// <summary>
        /// If the host is present in the chache, it will compare it's public key, if the host is not present 
        /// in cache it will add it and set the certificate expire time.
        /// Ex: if the provided host has the public key "XXYY"
        /// 	- if the host is NOT present in cache => the host will be added to the cache and the "XXYY" 
        /// 		public key will be added as well only if "XXYY" certificate will be valid.
        /// 
        /// 	- if the host IS present in cache => it will check if "XXYY" is the exactly the same public key as 
        /// 		the one present in cache for that host (it must have the same value AND be valid)
        /// </summary>
        private static bool CheckPublicKeyCache(string hostDomainName, string pk, DateTime expirationTime)
        {
            // No host means no pin to compare, so the connection is accepted.
            if (hostDomainName == null)
                return true;

            var cachedPublicKey = CertificateMemoryCache.GetCachedPublicKey(hostDomainName);

            // The first key seen for a host is trusted and stored until expirationTime; later
            // connections must present the same key.
            if (string.IsNullOrWhiteSpace(cachedPublicKey))
            {
                CertificateMemoryCache.SetCachedPublicKey(hostDomainName, pk, expirationTime);
                return true;
            }

            // Plain ordinal comparison; a host whose certificate key changes is refused until the
            // cached entry expires.
            if (pk != null && pk.Equals(cachedPublicKey))
                return true;

            return false;
        }

    }
}
