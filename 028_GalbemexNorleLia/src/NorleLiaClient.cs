/*
 * Fetches milk UBL invoices from the NorleLia datahub and returns them as messages. A caller first
 * gets a token from GetAccessToken, which posts an OAuth 2.0 client_credentials form, then passes
 * it to GetMessagesAsync. That method splits the date range into calendar-month windows and sends
 * one GET per month, either for a KvK number or for each UBN in a comma-separated list. Each
 * response is a JSON list whose data strings are checked for embedded error objects, parsed as XML
 * by UblReader and rewritten by FactuurEABWriter into message contents. The only shared state is
 * the read-only client factory and the static JSON options.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;
using Galbemex.NorleLia.Converters;
using Galbemex.NorleLia.Models;

namespace Galbemex.NorleLia
{
    /// <summary>
    /// Communicate with the NorleLia API v1 endpoints
    /// </summary>
    /// NOTE: The NorleLia Datahub has an OAuth 2.0 Authorization
    /// Server built-in using standard OAuth 2.0 flows to
    /// authenticate clients and users. Our implementation uses the client_credentials flow,
    /// in which the client requests an access token with its client id and secret.
    public class NorleLiaClient : INorleLiaClient
    {
        #region Fields

        /// <summary>
        /// The REST client factory.
        /// </summary>
        private readonly IRestSharpClientFactory _restClientFactory;

        /// <summary>
        /// Shared by every instance; case-insensitive matching lets JSON keys bind to properties
        /// whatever their casing.
        /// </summary>
        private static readonly JsonSerializerOptions _jsonOptions = new()
        {
            PropertyNameCaseInsensitive = true
        };

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Creates a new NorleLia instance.
        /// </summary>
        public NorleLiaClient()
            : this(NorleLiaSettingProvider.GetDefaultNorleLiaSetting())
        {
        }

        /// <summary>
        /// Creates a new NorleLia instance and specifies the configuration.
        /// </summary>
        /// <param name="settings">Configuration settings.</param>
        public NorleLiaClient(NorleLiaSetting settings)
            : this(new RestSharpClientFactory(settings))
        {
        }

        /// <summary>
        /// Creates a new NorleLia instance.
        /// </summary>
        /// <param name="restClientFactory">A REST client factory.</param>
        public NorleLiaClient(IRestSharpClientFactory restClientFactory)
        {
            // The parameterless and settings constructors both end here: default settings come
            // from NorleLiaSettingProvider, are wrapped in a RestSharpClientFactory, and that
            // factory is stored.
            _restClientFactory = restClientFactory ?? throw new ArgumentNullException(nameof(restClientFactory));
        }

        #endregion Constructors

        #region Norlelia methods

        /// <summary>
        /// Requests a new access token asynchronously.
        /// </summary>
        /// <param name="accessTokenRequest">Access token request payload.</param>
        public Task<NorleLiaToken> GetAccessToken(NorleLiaAccessTokenRequest accessTokenRequest)
        {
            // Validation runs before any client is created, so a null request fails at once and
            // does not return a faulted task.
            if (accessTokenRequest == null) throw new ArgumentNullException(nameof(accessTokenRequest));
            
            // Obtained from CreateAuth; in RestSharpClientFactory this has the same base address,
            // timeout and headers as the API client.
            var client = CreateAuthClient();
            // Standard client_credentials grant sent as form data: grant type plus the id and
            // secret, which NorleLiaAccessTokenRequest has already checked are non-empty.
            var formContent = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("client_id", accessTokenRequest.ClientId),
                new KeyValuePair<string, string>("client_secret", accessTokenRequest.ClientSecret),
            });

            // Relative path, resolved against the BaseAddress set by the factory from the
            // settings.
            var request = new HttpRequestMessage(HttpMethod.Post, 
                "/auth/realms/datahub/protocol/openid-connect/token")
            {
                Content = formContent
            };
            request.Headers.CacheControl = new System.Net.Http.Headers.CacheControlHeaderValue
            {
                NoCache = true
            };

            // The continuation runs once the send finishes; reading t.Result rethrows a send
            // failure wrapped in an AggregateException, and any exception thrown inside faults the
            // returned task.
            return client.SendAsync(request).ContinueWith(t =>
            {
                var response = t.Result;

                // Read synchronously within the continuation so the body can be used in both the
                // error message and deserialization.
                var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                // Any status other than 200, including other 2xx codes, is treated as failure and
                // the response body is put in the message.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new InvalidOperationException($"NorleLia returned a unexpected response code {response.StatusCode}, {content}");
                }

                return JsonSerializer.Deserialize<NorleLiaToken>(content, _jsonOptions)!;
            });
        }

        /// <summary>
        /// Retrieves messages asynchronously from the NorleLia API endpoint
        /// </summary>
        /// <param name="token">A Norlelia access token for the corresponding endpoint</param>
        /// <param name="startDate">Start date.</param>
        /// <param name="endDate">End date.</param>
        /// <param name="kvkNumber">The KvK number for the organization.</param>
        /// <param name="ubnNumbers">The coma separated UBN number for the organization.</param>
        public async Task<List<NorleLiaMessage>> GetMessagesAsync(string token, DateTime startDate, DateTime endDate, string kvkNumber, string ubnNumbers)
        {
            // The token must contain non-whitespace text; kvkNumber and ubnNumbers may be empty
            // but not null, because emptiness of ubnNumbers selects the branch below.
            if (string.IsNullOrWhiteSpace(token)) throw new ArgumentException("Parameter is mandatory", nameof(token));
            if (kvkNumber == null) throw new ArgumentException("Parameter should be passed, may be empty", nameof(kvkNumber));
            if (ubnNumbers == null) throw new ArgumentException("Parameter should be passed, may be empty", nameof(ubnNumbers));

            // Split date range into monthly chunks
            var dateRanges = GetMonthlyDateRanges(startDate, endDate);
            // Collects results from every request in order: by UBN first, then by month.
            var allMessages = new List<NorleLiaMessage>();

            string requestPath;

            // An empty ubnNumbers queries by KvK number; for example ubnNumbers "" with kvkNumber
            // " 123 " requests .../nl.kvk/123/milk-ubl-invoices once per month window.
            if (string.IsNullOrEmpty(ubnNumbers))
            {
                requestPath = $"api/broker/icar-ade/v1/locations/nl.kvk/{kvkNumber.Trim()}/milk-ubl-invoices";
                foreach (var dateRange in dateRanges)
                {
                    // The KvK path sends full date-times with milliseconds, while the UBN path
                    // below sends dates only and adds version=2.0.0; both values are URI-escaped.
                    var requestUrl = $"{requestPath}?start-date-time={Uri.EscapeDataString(dateRange.Item1.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"))}&end-date-time={Uri.EscapeDataString(dateRange.Item2.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"))}";
                    // Requests run one after another; a failure in any month throws and the
                    // messages gathered so far are dropped.
                    var messages = await FetchMessagesAsync(token, requestUrl).ConfigureAwait(false);
                    allMessages.AddRange(messages);
                }
            }
            else
            {
                // Empty entries are removed, so ",," yields no UBNs, no requests and an empty
                // result; duplicates are kept, so a repeated UBN is fetched twice and its messages
                // added twice.
                var ubnArray = ubnNumbers.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var ubnNumber in ubnArray)
                {
                    if (!string.IsNullOrEmpty(ubnNumber))
                    {
                        // Each UBN is trimmed, so "111, 222" queries 111 and 222.
                        requestPath = $"api/broker/icar-ade/v1/locations/nl.ubn/{ubnNumber.Trim()}/milk-ubl-invoices";
                        foreach (var dateRange in dateRanges)
                        {
                            var requestUrl = $"{requestPath}?start-date-time={Uri.EscapeDataString(dateRange.Item1.ToString("yyyy-MM-dd"))}&end-date-time={Uri.EscapeDataString(dateRange.Item2.ToString("yyyy-MM-dd"))}&version=2.0.0";
                            var messages = await FetchMessagesAsync(token, requestUrl).ConfigureAwait(false);
                            allMessages.AddRange(messages);
                        }
                    }
                }
            }
            
            return allMessages;
        }

        /// <summary>
        /// Runs one authorised GET and turns the JSON response into messages; errors from the HTTP
        /// status are raised before the body is parsed.
        /// </summary>
        private async Task<List<NorleLiaMessage>> FetchMessagesAsync(string token, string url)
        {
            // A client is requested for each call; RestSharpClientFactory builds a new HttpClient
            // every time.
            var client = GetApiClient();
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
            var response = await client.SendAsync(request).ConfigureAwait(false);

            // Must run before deserialization so an error body is reported as an HTTP failure, not
            // as a JSON parse error.
            HandleError(response);

            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            // The body is expected to be a JSON array of MilkInvoices entries, each with a Data
            // list of strings.
            var apiResult = JsonSerializer.Deserialize<List<MilkInvoices>>(content, _jsonOptions);
            return ConvertToNorleLiaMessages(apiResult!);
        }


        /// <summary>
        /// Splits a date range into monthly chunks
        /// </summary>
        private List<Tuple<DateTime, DateTime>> GetMonthlyDateRanges(DateTime startDate, DateTime endDate)
        {
            var ranges = new List<Tuple<DateTime, DateTime>>();
            // The first window starts at midnight on the first of startDate's month, so records
            // from earlier that month are requested too.
            var currentStart = new DateTime(startDate.Year, startDate.Month, 1);
            // End is the last millisecond of the month, making each window inclusive and
            // contiguous with the next.
            var currentEnd = currentStart.AddMonths(1).AddMilliseconds(-1);

            // No window is produced when endDate is not after the first of the start month.
            // Example: start on the 15th of a month, end on the 10th two months later gives three
            // windows: the whole first month, the whole second month, and the third month's 1st up
            // to endDate.
            while (currentStart < endDate)
            {
                // Ensure we don't exceed the end date
                if (currentEnd > endDate)
                    currentEnd = endDate;

                ranges.Add(new Tuple<DateTime, DateTime>(currentStart, currentEnd));
                
                // Adding a month to a 1st always lands on the next 1st, so window lengths follow
                // the calendar whatever the month's length.
                currentStart = currentStart.AddMonths(1);
                currentEnd = currentStart.AddMonths(1).AddMilliseconds(-1);
            }

            return ranges;
        }

        /// <summary>
        /// Converts list of MilkInvoices objects to list of NorleLiaMessage objects
        /// </summary>
        private List<NorleLiaMessage> ConvertToNorleLiaMessages(IList<MilkInvoices> milkInvoices)
        {
            // Entries with null Data add nothing; each data string yields one message.
            var messages = new List<NorleLiaMessage>();
            foreach (var milkInvoice in milkInvoices)
            {
                if (milkInvoice.Data != null)
                {
                    foreach (var data in milkInvoice.Data)
                    {
                        // Runs first so an error object in the data is reported instead of failing
                        // as malformed XML.
                        HandleErrorData(data);
                        // Non-XML data that was not recognised as an error makes XElement.Parse
                        // throw.
                        var invoice = UblReader.Read(XElement.Parse(data));
                        var contents = FactuurEABWriter.Write(invoice);
                        // The invoice id becomes the message id and the writer's output, as a
                        // string, the contents.
                        messages.Add(new NorleLiaMessage()
                        {
                            MessageId = invoice.InvoiceID,
                            Contents = contents.ToString()
                        });
                    }
                }
            }
            return messages;
        }

        private static void HandleErrorData(string data)
        { 
            // Check if deserializing data returned an error object that has not thrown an exception
            if (data.Contains("error"))
            {
                // The case-sensitive "error" test is a cheap filter; only matching strings pay for
                // a JSON parse attempt.
                try
                {
                    // XML invoice text that merely contains "error" fails JSON parsing; the
                    // JsonException is swallowed and the data goes on to XML parsing.
                    var error = JsonSerializer.Deserialize<ErrorResponse>(data, _jsonOptions);
                    // Valid JSON without an error object passes through unchanged.
                    if (error?.Error != null)
                    {
                        // Not caught by the JsonException handler, so it propagates to the caller.
                        throw new InvalidOperationException($"Error retrieving milk invoice data: {error.Error.Detail}");
                    }
                }
                catch (JsonException) { /* not an error object - ignore */ }
            }
        }

        private static void HandleError(HttpResponseMessage response)
        {
            // Throws with the response body when the status is neither 200 nor numerically zero.
            if (response.StatusCode != HttpStatusCode.OK && (int)response.StatusCode != 0)
            {
                // Read synchronously because this helper is not async.
                var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                throw new InvalidOperationException($"NorleLia returned a unexpected response code {response.StatusCode}, {content}");
            }
        }

        /// <summary>
        /// The auth client and the API client come from separate factory methods, so a factory can
        /// configure them differently.
        /// </summary>
        private HttpClient CreateAuthClient()
        {
            return _restClientFactory.CreateAuth();
        }

        private HttpClient GetApiClient()
        {
            return _restClientFactory.Create();
        }

        #endregion Methods
    }
}
