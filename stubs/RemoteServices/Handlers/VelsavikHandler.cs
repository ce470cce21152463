// Stand-in for the Velsavik credit-case service (not the real service), used by Galbemex.Velsavik:
// an OAuth 1.0a provider (POST /oauth/consumers, which stands for the developer portal, issues a
// consumer key and secret; request_token, authorize - which stands for the user's consent - and
// access_token) and the XML REST API for credit cases and their payments. Every signed call must
// carry a valid HMAC-SHA1 OAuth signature.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace RemoteServices.Handlers
{
    /// <summary>
    /// Handle lets POST oauth/consumers and GET oauth/authorize through unsigned. Every other call
    /// must name a known token (none for request_token, a request token for access_token, an access
    /// token otherwise) and carry the signature that Signature rebuilds from the consumer and token
    /// secrets; only then does Cases serve the credit-case API. The flow runs consumer,
    /// request_token, authorize, access_token, and the exchange drops the request token and its
    /// verifier, so each request token buys one access token.
    /// </summary>
    public sealed class VelsavikHandler : IApiHandler
    {
        private const decimal CasePrice = 25m;
        private readonly Dictionary<string, string> _consumers = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly Dictionary<string, string> _requestTokens = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly Dictionary<string, string> _verifiers = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly Dictionary<string, string> _accessTokens = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly Dictionary<int, XElement> _cases = new Dictionary<int, XElement>();

        public string Prefix
        {
            get { return "app.onlineincasso.nl"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (request.Is("POST", "oauth", "consumers"))
            {
                string key = NewToken();
                _consumers[key] = NewToken();
                response.Text(200, "application/x-www-form-urlencoded", "oauth_consumer_key=" + key + "&oauth_consumer_secret=" + _consumers[key]);
                return;
            }

            if (request.Is("GET", "oauth", "authorize"))
            {
                string token = request.Query["oauth_token"] ?? string.Empty;
                if (!_requestTokens.ContainsKey(token))
                {
                    response.Text(404, "text/plain", "Unknown request token.");
                    return;
                }

                // The verifier is returned in this response at once, with no consent step and no
                // redirect, unlike OAuth 1.0a, where the server sends the user to the
                // oauth_callback with the token and verifier.
                _verifiers[token] = NewToken();
                response.Text(200, "application/x-www-form-urlencoded", "oauth_token=" + token + "&oauth_verifier=" + _verifiers[token]);
                return;
            }

            Dictionary<string, string> oauth = ParseHeader(request.Headers["Authorization"]);
            oauth.TryGetValue("oauth_token", out string tokenKey);
            string tokenSecret = null;
            bool requestingToken = request.Is("POST", "oauth", "request_token");
            bool exchangingToken = request.Is("POST", "oauth", "access_token");
            if (!requestingToken && (tokenKey == null || !(exchangingToken ? _requestTokens : _accessTokens).TryGetValue(tokenKey, out tokenSecret)))
            {
                response.Text(401, "text/plain", "Unknown token.");
                return;
            }

            // Timestamp and nonce are never checked here, so a repeated request is accepted,
            // whereas RFC 5849 has the server reject a nonce it has already seen with the same
            // timestamp and token.
            if (!oauth.TryGetValue("oauth_consumer_key", out string consumerKey) || !_consumers.TryGetValue(consumerKey, out string consumerSecret)
                || !oauth.TryGetValue("oauth_signature", out string signature)
                || signature != Signature(request.Method, "http://" + request.Headers["Host"] + "/" + Prefix + request.Path, oauth, consumerSecret, tokenSecret))
            {
                response.Text(401, "text/plain", "Invalid signature.");
                return;
            }

            if (requestingToken)
            {
                string token = NewToken();
                _requestTokens[token] = NewToken();
                // oauth_callback_confirmed is sent as true whether or not the request carried
                // oauth_callback, which OAuth 1.0a requires on this call.
                response.Text(200, "application/x-www-form-urlencoded", "oauth_token=" + token + "&oauth_token_secret=" + _requestTokens[token] + "&oauth_callback_confirmed=true");
            }
            else if (exchangingToken)
            {
                if (!oauth.TryGetValue("oauth_verifier", out string verifier) || !_verifiers.TryGetValue(tokenKey, out string expected) || verifier != expected)
                {
                    response.Text(401, "text/plain", "The request token is not authorized.");
                    return;
                }

                _requestTokens.Remove(tokenKey);
                _verifiers.Remove(tokenKey);
                string token = NewToken();
                _accessTokens[token] = NewToken();
                response.Text(200, "application/x-www-form-urlencoded", "oauth_token=" + token + "&oauth_token_secret=" + _accessTokens[token]);
            }
            else
            {
                Cases(request, response);
            }
        }

        private void Cases(ApiRequest request, ApiResponse response)
        {
            string[] segments = request.Segments;
            int id = 0;
            XElement creditCase = null;
            if (segments.Length >= 4 && segments[2] == "credit_cases")
            {
                if (!int.TryParse(segments[3].Replace(".xml", string.Empty), NumberStyles.None, CultureInfo.InvariantCulture, out id) || !_cases.TryGetValue(id, out creditCase))
                {
                    response.Text(404, "application/xml", "<errors><error>Credit case not found</error></errors>");
                    return;
                }
            }

            string now = XmlNow();
            if (request.Is("POST", "api", "v1.0", "credit_cases.xml"))
            {
                XElement given = XElement.Parse(request.Body);
                var invoices = given.Element("invoices_attributes")?.Elements("invoice").ToList() ?? new List<XElement>();
                var errors = new List<string>();
                if (string.IsNullOrEmpty((string)given.Element("lastname")) && string.IsNullOrEmpty((string)given.Element("company_name"))) errors.Add("Lastname or company name is required");
                if (invoices.Count == 0) errors.Add("At least one invoice is required");
                if (errors.Count > 0)
                {
                    response.Text(422, "application/xml", new XElement("errors", errors.Select(error => new XElement("error", error))).ToString());
                    return;
                }

                id = _cases.Count + 1;
                decimal invoicesPrice = invoices.Sum(invoice => (decimal)invoice.Element("price_incl_tax"));
                creditCase = new XElement("credit_case",
                    given.Elements().Where(element => element.Name != "invoices_attributes" && element.Name != "start_case"),
                    new XElement("id", id), new XElement("credit_case_hash", NewToken()), new XElement("created_at", now), new XElement("updated_at", now),
                    new XElement("state", (bool?)given.Element("start_case") == true ? "started" : "new"),
                    (bool?)given.Element("start_case") == true ? new XElement("started_at", now) : null,
                    new XElement("case_price", CasePrice), new XElement("invoices_price", invoicesPrice),
                    new XElement("total_price", invoicesPrice + CasePrice), new XElement("total_price_open", invoicesPrice + CasePrice),
                    new XElement("invoices", invoices.Select((invoice, i) => new XElement("invoice",
                        new XElement("id", i + 1), new XElement("invoice_id", (string)invoice.Element("invoice_id")),
                        new XElement("invoice_date", (string)invoice.Element("invoice_date") + "T00:00:00"), new XElement("due_date", (string)invoice.Element("due_date") + "T00:00:00"),
                        new XElement("price_incl_tax", (decimal)invoice.Element("price_incl_tax")), new XElement("created_at", now), new XElement("updated_at", now)))),
                    new XElement("payments"));
                _cases[id] = creditCase;
                response.Text(201, "application/xml", creditCase.ToString());
            }
            else if (request.Is("GET", "api", "v1.0", "credit_cases.xml"))
            {
                response.Text(200, "application/xml", new XElement("credit_cases", _cases.Values).ToString());
            }
            else if (request.Is("GET", "api", "v1.0", "credit_cases", "*"))
            {
                response.Text(200, "application/xml", creditCase.ToString());
            }
            else if (request.Is("POST", "api", "v1.0", "credit_cases", "*", "payments.xml"))
            {
                XElement payment = XElement.Parse(request.Body);
                decimal price = (decimal?)payment.Element("price") ?? 0m;
                decimal open = (decimal)creditCase.Element("total_price_open");
                if (price <= 0 || price > open)
                {
                    response.Text(422, "application/xml", "<errors><error>The price must be positive and at most the open amount " + open.ToString(CultureInfo.InvariantCulture) + "</error></errors>");
                    return;
                }

                XElement payments = creditCase.Element("payments");
                payments.Add(new XElement("payment", new XElement("id", payments.Elements().Count() + 1), new XElement("created_at", now), new XElement("updated_at", now),
                    new XElement("price", price), new XElement("payment_date", ((string)payment.Element("payment_date") ?? now.Substring(0, 10)).Substring(0, 10) + "T00:00:00"),
                    new XElement("payment_method", (string)payment.Element("payment_method"))));
                creditCase.SetElementValue("total_price_open", open - price);
                creditCase.SetElementValue("updated_at", now);
                if (open - price == 0)
                {
                    creditCase.SetElementValue("state", "paid");
                }

                response.Text(201, "application/xml", creditCase.ToString());
            }
        }

        /// <summary>
        /// The OAuth 1.0a HMAC-SHA1 signature: key "consumerSecret&amp;tokenSecret" over
        /// "METHOD&amp;url&amp;parameters", each part percent-encoded, parameters sorted by name.
        /// </summary>
        internal static string Signature(string method, string url, Dictionary<string, string> oauth, string consumerSecret, string tokenSecret)
        {
            // Only the Authorization header's parameters enter the base string, unlike RFC 5849,
            // which also signs query and form-body parameters.
            string parameters = string.Join("&", oauth.Where(pair => pair.Key != "oauth_signature" && pair.Key != "realm")
                .OrderBy(pair => pair.Key, StringComparer.Ordinal).Select(pair => Encode(pair.Key) + "=" + Encode(pair.Value)));
            string baseString = Encode(method.ToUpperInvariant()) + "&" + Encode(url) + "&" + Encode(parameters);
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Encode(consumerSecret) + "&" + Encode(tokenSecret ?? string.Empty))))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
            }
        }

        private static string Encode(string value)
        {
            return Regex.Replace(Uri.EscapeDataString(value ?? string.Empty), "[!'()*]", match => "%" + ((int)match.Value[0]).ToString("X2", CultureInfo.InvariantCulture));
        }

        /// <summary>The decoded parameters of an "OAuth k="v", ..." header.</summary>
        private static Dictionary<string, string> ParseHeader(string header)
        {
            return Regex.Matches(header ?? string.Empty, "([a-z_]+)=\"([^\"]*)\"").Cast<Match>()
                .ToDictionary(match => match.Groups[1].Value, match => Uri.UnescapeDataString(match.Groups[2].Value), StringComparer.Ordinal);
        }

        private static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static string XmlNow()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
        }
    }
}
