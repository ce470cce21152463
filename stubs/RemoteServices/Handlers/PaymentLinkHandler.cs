// Stand-in for the Payment Link service (not the real service), used by Galbemex.PaymentLink.Client:
// clients register with an HMAC key pair, then create, read and cancel payments; a payment paid
// through its link (POST /PaymentLink/pay/{id}, which stands for the payer) joins the settlement of
// its day. Every call must carry a valid "HMAC publicKey:signature:nonce" header.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace RemoteServices.Handlers
{
    public sealed class PaymentLinkHandler : IApiHandler
    {
        private static readonly string[] Currencies = { "AUD", "BGN", "CAD", "HRK", "CZK", "DKK", "HKD", "HUF", "ISK", "ILS", "JPY", "NOK", "PLN", "GBP", "RON", "SEK", "CHF", "USD", "EUR" };
        private readonly Dictionary<string, byte[]> _keys = new Dictionary<string, byte[]>(StringComparer.Ordinal);
        private readonly Dictionary<string, JObject> _payments = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, JObject> _settlements = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);

        public string Prefix
        {
            get { return "integrations.payments.example"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (request.Is("POST", "PaymentLink", "pay", "*"))
            {
                Pay(request.Segments[2], response);
                return;
            }

            string publicKey = Authenticate(request, request.Is("POST", "PaymentLink", "api", "v1", "registrations"));
            if (publicKey == null)
            {
                response.Json(401, new { error = "Unauthorized" });
                return;
            }

            if (request.Is("POST", "PaymentLink", "api", "v1", "registrations"))
            {
                string name = (string)request.Json?["Name"];
                if (string.IsNullOrEmpty(name) || _keys.ContainsKey(name))
                {
                    response.Json(400, new { error = "The client name is missing or registered already." });
                    return;
                }

                _keys[name] = Guid.NewGuid().ToByteArray().Concat(Guid.NewGuid().ToByteArray()).ToArray();
                response.Json(200, new { Name = name, SecretKey = Convert.ToBase64String(_keys[name]), RegisterLink = "https://integrations.payments.example/PaymentLink/connect/" + Uri.EscapeDataString(name) });
            }
            else if (request.Is("DELETE", "PaymentLink", "api", "v1", "registrations"))
            {
                string name = (string)request.Json?["Name"];
                if (name == null || !_keys.Remove(name))
                {
                    response.Json(404, new { error = "The client is not registered." });
                    return;
                }

                response.Text(204, "application/json", string.Empty);
            }
            else if (request.Is("POST", "PaymentLink", "api", "v1", "Payments"))
            {
                JToken body = request.Json;
                decimal amount = body?["Amount"]?.Value<decimal>() ?? 0;
                string currency = (string)body?["Currency"];
                if (amount <= 0 || !Currencies.Contains(currency))
                {
                    response.Json(400, new { error = "The amount must be positive and the currency supported." });
                    return;
                }

                string id = Guid.NewGuid().ToString("N");
                var payment = new JObject
                {
                    ["Id"] = id, ["Status"] = 1, ["Amount"] = amount, ["Currency"] = currency, ["Description"] = body["Description"],
                    ["PaymentLink"] = "https://integrations.payments.example/PaymentLink/pay/" + id, ["CreatedAt"] = DateTime.UtcNow, ["Owner"] = publicKey,
                };
                _payments[id] = payment;
                response.Json(200, Public(payment));
            }
            else if (request.Is("GET", "PaymentLink", "api", "v1", "Payments") || request.Is("DELETE", "PaymentLink", "api", "v1", "Payments"))
            {
                if (!_payments.TryGetValue(request.Query["Id"] ?? string.Empty, out JObject payment))
                {
                    response.Json(404, new { error = "Payment not found." });
                    return;
                }

                if (request.Method == "DELETE")
                {
                    if ((int)payment["Status"] != 1)
                    {
                        response.Json(400, new { error = "Only an open payment can be cancelled." });
                        return;
                    }

                    payment["Status"] = 4;
                }

                response.Json(200, Public(payment));
            }
            else if (request.Is("GET", "PaymentLink", "api", "v1", "settlements"))
            {
                if (!_settlements.TryGetValue(request.Query["Id"] ?? string.Empty, out JObject settlement))
                {
                    response.Json(404, new { error = "Settlement not found." });
                    return;
                }

                response.Json(200, settlement);
            }
            else if (request.Is("GET", "PaymentLink", "api", "v1", "serviceusage"))
            {
                DateTime from = DateTime.Parse(request.Query["startDate"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                DateTime to = DateTime.Parse(request.Query["endDate"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                var usage = _payments.Values
                    .Where(payment => (string)payment["Owner"] == publicKey && (DateTime)payment["CreatedAt"] >= from && (DateTime)payment["CreatedAt"] <= to)
                    .GroupBy(payment => (string)payment["Currency"])
                    .ToDictionary(group => group.Key, group => group.Count());
                response.Json(200, new { Usage = usage });
            }
        }

        /// <summary>
        /// The payer pays an open payment; it joins the settlement of the day in its currency.
        /// </summary>
        private void Pay(string id, ApiResponse response)
        {
            if (!_payments.TryGetValue(id, out JObject payment) || (int)payment["Status"] != 1)
            {
                response.Json(404, new { error = "No open payment " + id });
                return;
            }

            payment["Status"] = 3;
            string settlementId = DateTime.UtcNow.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + payment["Currency"];
            if (!_settlements.TryGetValue(settlementId, out JObject settlement))
            {
                settlement = new JObject
                {
                    ["Id"] = settlementId, ["Reference"] = "ST-" + settlementId, ["CreatedAt"] = DateTime.UtcNow, ["Status"] = "Open",
                    ["Amount"] = 0m, ["Currency"] = payment["Currency"], ["Payments"] = new JArray(),
                };
                _settlements[settlementId] = settlement;
            }

            settlement["Amount"] = (decimal)settlement["Amount"] + (decimal)payment["Amount"];
            ((JArray)settlement["Payments"]).Add(Public(payment));
            response.Json(200, new { Id = id, Status = 3, SettlementId = settlementId });
        }

        private static JObject Public(JObject payment)
        {
            var copy = (JObject)payment.DeepClone();
            copy.Remove("Owner");
            return copy;
        }

        /// <summary>
        /// The public key of a request whose signature checks out: HMAC-SHA256 over public key, method,
        /// the URL-encoded upper-case path and query, nonce and the Base64 SHA-256 of the body. An
        /// unknown key is taken on (with the secret it signed with) only when it registers a client.
        /// </summary>
        private string Authenticate(ApiRequest request, bool registering)
        {
            string[] parts = (request.Headers["Authorization"] ?? string.Empty).Replace("HMAC ", string.Empty).Split(':');
            if (parts.Length != 3)
            {
                return null;
            }

            string url = HttpUtility.UrlEncode(SignedPath(Prefix, request).ToUpper(CultureInfo.InvariantCulture));
            string bodyHash = string.Empty;
            if (!string.IsNullOrEmpty(request.Body))
            {
                using (var sha256 = SHA256.Create())
                {
                    bodyHash = Convert.ToBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes(request.Body)));
                }
            }

            string message = parts[0] + request.Method + url + parts[2] + bodyHash;
            if (_keys.TryGetValue(parts[0], out byte[] secret))
            {
                return Sign(secret, message) == parts[1] ? parts[0] : null;
            }

            return registering ? parts[0] : null;
        }

        internal static string Sign(byte[] secret, string message)
        {
            using (var hmac = new HMACSHA256(secret))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(message)));
            }
        }

        /// <summary>
        /// The path and query as the client sent them: the prefix, the path below it and the query
        /// values escaped again as Uri.EscapeDataString does.
        /// </summary>
        internal static string SignedPath(string prefix, ApiRequest request)
        {
            string query = string.Join("&", request.Query.AllKeys.Where(key => key != null)
                .Select(key => key + "=" + Uri.EscapeDataString(request.Query[key])));
            return "/" + prefix + request.Path + (query.Length == 0 ? string.Empty : "?" + query);
        }
    }
}
