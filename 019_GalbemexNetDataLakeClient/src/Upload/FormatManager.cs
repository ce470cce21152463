using System.Threading.Tasks;
using Newtonsoft.Json;
using Galbemex.Net.DataLake.Client.Constants;
using Galbemex.Net.DataLake.Client.Infrastructure;
using Galbemex.Net.DataLake.Client.SecurityModels;
using Galbemex.Net.DataLake.Client.Upload.Models;

namespace Galbemex.Net.DataLake.Client.Upload
{
    /// <summary>
    /// Reads formats and schema versions from the transaction API, with the transaction token of
    /// the given credentials (fetched once, on first use).
    /// </summary>
    public class FormatManager
    {
        private readonly AuthenticationParameters _authenticationParameters;
        private readonly string _authApiUrl;
        private readonly IHttpClient _httpClient;
        private readonly UrlBuilder _urlBuilder;
        private string _token;

        public FormatManager(AuthenticationParameters authenticationParameters, string authApiUrl, string transactionApiUrl, IHttpClient httpClient)
        {
            _authenticationParameters = authenticationParameters;
            _authApiUrl = authApiUrl ?? ProductionUrls.OAuthUrl;
            _urlBuilder = new UrlBuilder(transactionApiUrl ?? ProductionUrls.TransactionUrl);
            _httpClient = httpClient;
        }

        /// <summary>Reads the entity at url (JSON) as T.</summary>
        public async Task<T> GetTransactionEntityByUrl<T>(string url)
        {
            if (_token == null)
                _token = await new TransactionHelper().GetTransactionToken(_httpClient, _authApiUrl, _authenticationParameters);
            var json = await _httpClient.GetStringAsync(url, _token);
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>The newest version of a schema.</summary>
        public Task<Schema> GetLastSchemaVersion(string formatId, string schemaId)
            => GetTransactionEntityByUrl<Schema>(_urlBuilder.GetSchemaLastVersionUrl(formatId, schemaId));
    }
}
