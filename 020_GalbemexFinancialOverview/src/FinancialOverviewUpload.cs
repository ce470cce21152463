/*
 * Talks to two remote services in separate calls. GetOnlineCustomerId logs in to a SOAP portal and
 * looks up the customer GUID for an organisation number. On failure it returns an empty string and
 * keeps the error text in LastLoginMessage. UploadData serializes an ExtendedSIE to JSON, gzips it
 * and Base64-encodes it into an AdminExtendedSIE. It then posts that object to the UploadAdminEco
 * path under a base URL and blocks until the reply arrives. One static HttpClient, its default
 * headers and the JSON options are shared by every instance.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Galbemex.FinancialOverview.GalbemexOnline;

namespace Galbemex.FinancialOverview
{
    public class FinancialOverviewUpload
    {
        /// <summary>
        /// Created once in the static constructor and reused for every upload, so its default
        /// headers are added only once.
        /// </summary>
        private static readonly HttpClient _httpClient;
        private static readonly JsonSerializerOptions _jsonOptions;

        static FinancialOverviewUpload()
        {
            _httpClient = new HttpClient();
            _jsonOptions = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true
            };

            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            _httpClient.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("DraneTia", "1.0"));
        }

        public string LastLoginMessage { get; private set; }
        public long MaxReceivedMessageSize { get; set; }

        public FinancialOverviewUpload()
        {
            // Default of 131072 bytes (128 × 1024); GetOnlineCustomerId copies it onto the SOAP
            // binding, which rejects larger replies.
            MaxReceivedMessageSize = 131072;
        }

        public FinancialOverviewResponse UploadData(AdminExtendedSIE extendedSIEFileUpload, ExtendedSIE extendedSie, string baseUrl)
        {
            if (extendedSIEFileUpload == null)
            {
                throw new ArgumentNullException("extendedSIEFileUpload");
            }

            if (extendedSie == null)
            {
                throw new ArgumentNullException("extendedSie");
            }

            if (string.IsNullOrEmpty(baseUrl))
            {
                throw new ArgumentNullException("baseUrl");
            }

            // Serialize + compress
            string json = JsonSerializer.Serialize(extendedSie, _jsonOptions);
            // The inner JSON ends up as a Base64 string inside the outer JSON payload, so it is
            // encoded twice.
            string compressed = CompressString(json);

            // Overwrites four fields on the caller's object, so the caller sees them changed after
            // the call.
            extendedSIEFileUpload.FileContent = compressed;
            extendedSIEFileUpload.FileName = "TestExtendedSIE";
            extendedSIEFileUpload.ApplicationName = extendedSie.ApplicationName;
            extendedSIEFileUpload.ApplicationVersion = extendedSie.ApplicationVersion;

            string payload = JsonSerializer.Serialize(
                extendedSIEFileUpload,
                _jsonOptions);

            Uri uri = new Uri(new Uri(EnsureTrailingSlash(baseUrl)), "UploadAdminEco");

            StringContent content =
                new StringContent(payload, Encoding.UTF8, "application/json");

            // An error status does not throw here; the status code goes back to the caller
            // unchanged, while network failures surface as exceptions.
            HttpResponseMessage response =
                _httpClient.PostAsync(uri, content).GetAwaiter().GetResult();

            string responseBody =
                response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            return new FinancialOverviewResponse
            {
                StatusCode = (int)response.StatusCode,
                Content = responseBody
            };

        }

        public string GetOnlineCustomerId(string userName, string password, string endpointUrl, string orgNo)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentNullException("userName");
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentNullException("password");
            }

            if (string.IsNullOrEmpty(endpointUrl))
            {
                throw new ArgumentNullException("endpointUrl");
            }

            // Cleared first, so after a successful call it stays empty and only a failure fills
            // it.
            LastLoginMessage = string.Empty;

            var binding = GetBinding(endpointUrl);
            binding.MaxReceivedMessageSize = MaxReceivedMessageSize;
            var endpoint = new System.ServiceModel.EndpointAddress(endpointUrl);
            var client = new PortalSoapClient(binding, endpoint);

            var getRelatedCustomersOrgNoRequest = new GetRelatedCustomersOrgNoRequest();
            getRelatedCustomersOrgNoRequest.UserName = userName;
            getRelatedCustomersOrgNoRequest.Password = password;
            getRelatedCustomersOrgNoRequest.OrgNo = orgNo;

            // The same credentials go in the request body and, on an https binding, as HTTP Basic
            // authentication.
            client.ClientCredentials.UserName.UserName = userName;
            client.ClientCredentials.UserName.Password = password;

            try
            {
                var response = client.GetRelatedCustomersOrgNo(getRelatedCustomersOrgNoRequest);
                // Only the first returned customer is used; if there is none, the result is an
                // empty string.
                var org = response.CustomerData.FirstOrDefault();

                if (client is not null)
                    client.Close();
                var res = "";
                if (org is not null)
                {
                    Guid g = org.CustomerGuid;
                    res = g.ToString();
                }
                return res;
            }
            catch (Exception ex)
            {
                // Any exception ends here: the message is kept, and the channel is aborted rather
                // than closed, which drops it without a graceful shutdown.
                LastLoginMessage = ex.Message;
                if (client is not null)
                   client.Abort();
                return "";
            }
        }

        private static string CompressString(string text)
        {
            // The text is turned into bytes with code page 437 before compression.
            byte[] data = Encoding.GetEncoding(437).GetBytes(text);

            using (var memory = new MemoryStream())
            {
                // leaveOpen is true so the gzip stream can be disposed first, writing its final
                // block, while the memory stream stays usable for ToArray.
                using (var gzip = new GZipStream(memory, CompressionMode.Compress, true))
                {
                    gzip.Write(data, 0, data.Length);
                }

                byte[] bytes = memory.ToArray();
                return Convert.ToBase64String(bytes);
            }
        }

        private static string EnsureTrailingSlash(string baseUrl)
        {
            return baseUrl.EndsWith("/", StringComparison.Ordinal) ? baseUrl : (baseUrl + "/");
        }

        private static System.ServiceModel.BasicHttpBinding GetBinding(string endpointUrl)
        {
            var binding = new System.ServiceModel.BasicHttpBinding();
            binding.Name = "PortalSoap";
            // The scheme check ignores case. Other schemes keep the binding's default security,
            // which sends no Basic credentials at transport level.
            if (endpointUrl.StartsWith("https:", true, CultureInfo.InvariantCulture))
            {
                binding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Basic;
            }
            return binding;
        }
    }
}
