/*
 * Sends signed HTTP requests to the payment-link API for payments, settlements, client
 * registrations and service usage, and maps the JSON replies onto model objects. Each public
 * method validates its arguments, gets an HttpClient from the injected factory, builds a request
 * relative to that client's base address, signs it with an HMAC header and sends it. A
 * continuation passes any status it does not accept to HandleError, which throws a
 * PaymentLinkException. Otherwise the continuation deserializes the body with the shared JSON
 * options, except for deregistration. No state is kept between calls beyond the factory and those
 * options.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Galbemex.PaymentLink.Client.Properties;
using Galbemex.PaymentLink.Client.Security;
using Galbemex.DutchIntegrator.PaymentLink.Core;
using Galbemex.DutchIntegrator.PaymentLink.Core.Models;

namespace Galbemex.PaymentLink.Client
{
    public sealed class PaymentLinkClient : IPaymentLinkClient
    {
        /// <summary>
        /// Every serialization and deserialization in this class uses these options.
        /// Case-insensitive matching lets camelCase JSON bind to PascalCase properties.
        /// </summary>
        private static readonly JsonSerializerOptions _jsonOptions = new()
        {
            PropertyNameCaseInsensitive = true,
            // SettlementModel.Payments has a private setter: its list is filled in place.
            PreferredObjectCreationHandling = System.Text.Json.Serialization.JsonObjectCreationHandling.Populate
        };

        /// <summary>
        /// The only per-instance state. It is asked for an HttpClient on every call, so no client
        /// is held between requests.
        /// </summary>
        private readonly IRestClientFactory _restClientFactory;

        public PaymentLinkClient(IRestClientFactory restClientFactory)
        {
            ArgumentNullException.ThrowIfNull(restClientFactory);
            _restClientFactory = restClientFactory;
        }

        /// <summary>
        /// Posts the serialized payment to api/v1/Payments and returns the payment read from the
        /// reply.
        /// </summary>
        public Task<PaymentModel> CreatePayment(string publicKey, string secretKey, CreatePaymentModel payment)
        {
            ArgumentNullException.ThrowIfNull(publicKey);
            ArgumentNullException.ThrowIfNull(secretKey);
            ArgumentNullException.ThrowIfNull(payment);

            var restClient = _restClientFactory.Create();
            // The relative path resolves against the client's base address. RestClientFactory ends
            // that address with a slash, so the path is appended to it instead of replacing its
            // last segment.
            var request = new HttpRequestMessage(HttpMethod.Post, new Uri(restClient.BaseAddress!, "api/v1/Payments"));
            request.Content = new StringContent(JsonSerializer.Serialize(payment, _jsonOptions), Encoding.UTF8, "application/json");
            // Signing must come after Content is set, because the signature includes a SHA-256
            // hash of the body. A secret key that is not valid base64 throws here, synchronously,
            // before any task is returned.
            request.CreateHMACAuthorizationSignature(publicKey, ConvertSecretToByteArray(secretKey), request.GetEncodedRequestUrl());

            // If SendAsync fails or is canceled, for example on timeout, reading t.Result throws
            // an AggregateException, and the returned task faults with that instead of a
            // PaymentLinkException. TaskScheduler.Default runs the continuation on the thread pool
            // rather than the caller's context.
            return restClient.SendAsync(request).ContinueWith(t =>
            {
                // Any status other than 200 or 204 goes to HandleError, which always throws, so
                // only those two statuses reach the deserialize step.
                if (t.Result.StatusCode != HttpStatusCode.OK && t.Result.StatusCode != HttpStatusCode.NoContent)
                {
                    HandleError(t.Result);
                }

                // A 204 has an empty body, so null is returned for it.
                return DeserializeResponse<PaymentModel>(t.Result)!;
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Reads a single payment. A null or empty id throws before any request is built. The id is
        /// escaped so characters such as '&amp;' or '=' stay inside the Id query value.
        /// </summary>
        public Task<PaymentModel> GetPayment(string publicKey, string secretKey, string id)
        {
            ArgumentNullException.ThrowIfNull(publicKey);
            ArgumentNullException.ThrowIfNull(secretKey);

            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException(Resources.ParameterIsMandatory, nameof(id));
            }

            var restClient = _restClientFactory.Create();
            var request = new HttpRequestMessage(HttpMethod.Get, new Uri(restClient.BaseAddress!, "api/v1/Payments?Id=" + Uri.EscapeDataString(id)));
            request.CreateHMACAuthorizationSignature(publicKey, ConvertSecretToByteArray(secretKey), request.GetEncodedRequestUrl());

            return restClient.SendAsync(request).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK && t.Result.StatusCode != HttpStatusCode.NoContent)
                {
                    HandleError(t.Result);
                }

                return DeserializeResponse<PaymentModel>(t.Result)!;
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Same flow as GetPayment, but against the settlements path and deserializing into
        /// SettlementModel.
        /// </summary>
        public Task<SettlementModel> GetSettlement(string publicKey, string secretKey, string id)
        {
            ArgumentNullException.ThrowIfNull(publicKey);
            ArgumentNullException.ThrowIfNull(secretKey);

            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException(Resources.ParameterIsMandatory, nameof(id));
            }

            var restClient = _restClientFactory.Create();
            var request = new HttpRequestMessage(HttpMethod.Get, new Uri(restClient.BaseAddress!, "api/v1/settlements?Id=" + Uri.EscapeDataString(id)));
            request.CreateHMACAuthorizationSignature(publicKey, ConvertSecretToByteArray(secretKey), request.GetEncodedRequestUrl());

            return restClient.SendAsync(request).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK && t.Result.StatusCode != HttpStatusCode.NoContent)
                {
                    HandleError(t.Result);
                }

                return DeserializeResponse<SettlementModel>(t.Result)!;
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Posts the registration and returns the server's ClientRegistrationResult, or null when
        /// the reply is a 204.
        /// </summary>
        public Task<ClientRegistrationResult> RegisterClient(string publicKey, string secretKey, ClientRegistration clientRegistration)
        {
            ArgumentNullException.ThrowIfNull(publicKey);
            ArgumentNullException.ThrowIfNull(secretKey);

            var restClient = _restClientFactory.Create();
            var request = new HttpRequestMessage(HttpMethod.Post, new Uri(restClient.BaseAddress!, "api/v1/registrations"));
            request.Content = new StringContent(JsonSerializer.Serialize(clientRegistration, _jsonOptions), Encoding.UTF8, "application/json");
            request.CreateHMACAuthorizationSignature(publicKey, ConvertSecretToByteArray(secretKey), request.GetEncodedRequestUrl());

            return restClient.SendAsync(request).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK && t.Result.StatusCode != HttpStatusCode.NoContent)
                {
                    HandleError(t.Result);
                }

                return DeserializeResponse<ClientRegistrationResult>(t.Result)!;
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Sends the registration as the body of a DELETE. That body is hashed into the signature
        /// just as it is for a POST.
        /// </summary>
        public Task<bool> DeregisterClient(string publicKey, string secretKey, ClientRegistration clientRegistration)
        {
            ArgumentNullException.ThrowIfNull(publicKey);
            ArgumentNullException.ThrowIfNull(secretKey);
            ArgumentNullException.ThrowIfNull(clientRegistration);

            var restClient = _restClientFactory.Create();
            var request = new HttpRequestMessage(HttpMethod.Delete, new Uri(restClient.BaseAddress!, "api/v1/registrations"));
            request.Content = new StringContent(JsonSerializer.Serialize(clientRegistration, _jsonOptions), Encoding.UTF8, "application/json");
            request.CreateHMACAuthorizationSignature(publicKey, ConvertSecretToByteArray(secretKey), request.GetEncodedRequestUrl());

            return restClient.SendAsync(request).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK && t.Result.StatusCode != HttpStatusCode.NoContent)
                {
                    HandleError(t.Result);
                }

                // The reply body is ignored. The result is true whenever no exception was thrown,
                // so false is never returned.
                return true;
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Cancels a payment with a DELETE on the payment path, carrying the escaped id in the
        /// query.
        /// </summary>
        public Task<PaymentModel> CancelPayment(string publicKey, string secretKey, string id)
        {
            ArgumentNullException.ThrowIfNull(publicKey);
            ArgumentNullException.ThrowIfNull(secretKey);

            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException(Resources.ParameterIsMandatory, nameof(id));
            }

            var restClient = _restClientFactory.Create();
            var request = new HttpRequestMessage(HttpMethod.Delete, new Uri(restClient.BaseAddress!, "api/v1/Payments?Id=" + Uri.EscapeDataString(id)));
            request.CreateHMACAuthorizationSignature(publicKey, ConvertSecretToByteArray(secretKey), request.GetEncodedRequestUrl());

            return restClient.SendAsync(request).ContinueWith(t =>
            {
                // Only 200 counts as success here. Unlike in the other calls, a 204 goes to
                // HandleError and throws.
                if (t.Result.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(t.Result);
                }

                // The body is parsed directly with no 204 branch, because any status other than
                // 200 has already thrown above.
                return JsonSerializer.Deserialize<PaymentModel>(t.Result.Content.ReadAsStringAsync().GetAwaiter().GetResult(), _jsonOptions)!;
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Requests usage counts between the two dates. It returns the Usage map from the reply, or
        /// null when the reply is a 204 or parses to no object.
        /// </summary>
        public Task<Dictionary<string, int>?> RetrieveServiceUsage(
            string publicKey,
            string secretKey,
            DateTime dateFrom,
            DateTime dateTo)
        {
            ArgumentNullException.ThrowIfNull(publicKey);
            ArgumentNullException.ThrowIfNull(secretKey);

            var restClient = _restClientFactory.Create();

            // The round-trip "o" format keeps full precision and any offset. Escaping turns ':'
            // and '+' into percent sequences, so a '+' in an offset is not read as a space.
            var startDate = Uri.EscapeDataString(dateFrom.ToString("o", CultureInfo.InvariantCulture));
            var endDate = Uri.EscapeDataString(dateTo.ToString("o", CultureInfo.InvariantCulture));
            var relativePath = string.Format(CultureInfo.InvariantCulture, "api/v1/serviceusage?startDate={0}&endDate={1}", startDate, endDate);

            var request = new HttpRequestMessage(HttpMethod.Get, new Uri(restClient.BaseAddress!, relativePath));
            request.CreateHMACAuthorizationSignature(publicKey, ConvertSecretToByteArray(secretKey), request.GetEncodedRequestUrl());

            return restClient.SendAsync(request).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK && t.Result.StatusCode != HttpStatusCode.NoContent)
                {
                    HandleError(t.Result);
                }

                var response = DeserializeResponse<ServiceUsageResponse>(t.Result);
                return response?.Usage;
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Returns default for a 204 without touching the body. For any other status, it reads the
        /// body synchronously, blocking the continuation's pool thread, and parses it. A body of
        /// JSON null also yields null.
        /// </summary>
        private static T? DeserializeResponse<T>(HttpResponseMessage response)
        {
            if (response.StatusCode == HttpStatusCode.NoContent)
            {
                return default;
            }

            return JsonSerializer.Deserialize<T>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult(), _jsonOptions);
        }

        /// <summary>
        /// The secret must be base64, and the decoded bytes become the HMAC key. A bad string such
        /// as "abc", whose length is not a multiple of 4, surfaces as a PaymentLinkException
        /// carrying the resource message instead of a FormatException.
        /// </summary>
        private static byte[] ConvertSecretToByteArray(string secretKey)
        {
            try
            {
                return Convert.FromBase64String(secretKey);
            }
            catch (FormatException)
            {
                throw new PaymentLinkException(Resources.ExceptionSecretKeyInvalid);
            }
        }

        /// <summary>
        /// Every branch ends in a throw, so a call to this method never returns to its caller.
        /// </summary>
        private static void HandleError(HttpResponseMessage response)
        {
            string errorMessageResponse = string.Empty;
            switch (response.StatusCode)
            {
                // For a 400, the message is the Error field of the JSON body, or the reason phrase
                // when the body is missing, empty or unparseable. For example, a body of
                // {"error":"Amount missing"} gives "Amount missing".
                case HttpStatusCode.BadRequest:
                {
                    var errorData = GetErrorDetailsFromBodyWhenAvailable(response);
                    errorMessageResponse = errorData is null
                        ? response.ReasonPhrase!
                        : errorData.Error!;

                    break;
                }

                // A 401 uses a fixed resource message and never reads the body.
                case HttpStatusCode.Unauthorized:
                    throw new PaymentLinkException(Resources.NoAccess);

                // Other statuses are prefixed with the status enum name. For example, a 404 with
                // no parseable body and reason "Not Found" gives "NotFound - Not Found".
                default:
                {
                    var errorData = GetErrorDetailsFromBodyWhenAvailable(response);
                    errorMessageResponse = string.Format(
                        CultureInfo.InvariantCulture, "{0} - {1}",
                        response.StatusCode,
                        errorData is null
                            ? response.ReasonPhrase!
                            : errorData.Error!);
                    break;
                }
            }

            throw new PaymentLinkException(errorMessageResponse);
        }

        /// <summary>
        /// Best effort only: any exception while reading or parsing, such as on a plain-text or
        /// HTML body, returns null, so the caller falls back to the reason phrase. The body is read
        /// synchronously.
        /// </summary>
        private static ErrorData? GetErrorDetailsFromBodyWhenAvailable(HttpResponseMessage response)
        {
            if (response.Content is null)
            {
                return null;
            }

            try
            {
                var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (string.IsNullOrEmpty(content))
                {
                    return null;
                }

                return JsonSerializer.Deserialize<ErrorData?>(content, _jsonOptions);
            }
            catch
            {
                return null;
            }
        }
    }
}
