/*
 * Obtains an access token by posting authentication parameters as a URL-encoded form to an
 * authentication endpoint, then reading the access_token field from the JSON reply.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Galbemex.Net.DataLake.Client.Infrastructure;
using Galbemex.Net.DataLake.Client.SecurityModels;
using Galbemex.Net.DataLake.Client.Upload.Interfaces;

namespace Galbemex.Net.DataLake.Client.Upload
{
    internal class TransactionHelper : ITransactionHelper
    {
        public Task<string> GetTransactionToken(IHttpClient httpClient, string authApiUrl, AuthenticationParameters authenticationParameters)
        {
            // The null check runs before the async method starts, so it throws from the call
            // itself rather than inside the returned task.
            if (authenticationParameters == null)
            {
                throw new ArgumentNullException(nameof(authenticationParameters));
            }

            return GetTransactionTokenStatic(httpClient, authApiUrl, authenticationParameters);
        }

        public async Task<string> GetTransactionTokenStatic(IHttpClient httpClient, string authApiUrl, AuthenticationParameters authenticationParameters)
        {
            var postData = new FormUrlEncodedContent(authenticationParameters.GenerateKeyValuePairs());

            HttpResponseMessage responseMessage = await httpClient.PostAsync(authApiUrl, postData, string.Empty);
            // A non-success status throws HttpRequestException before the body is read.
            responseMessage.EnsureSuccessStatusCode();

            var responseContent = await responseMessage.Content.ReadAsStringAsync();
            var jsonResult = JObject.Parse(responseContent);
            var tokenResult = jsonResult["access_token"];

            // A reply without access_token yields null rather than an error.
            return tokenResult?.Value<string>();
        }
    }
}
