// Stand-in for the AutoInvoice REST API (not rebuilt), used by Galbemex.AutoInvoice's
// AutoInvoiceClient: the oauth2/token endpoint (below the API's host) is a plain sign-in stand-in
// (client credentials give a bearer token for that client) that always refuses a request carrying
// licence data (401), as the licence check is not replaced; the API itself (/v1/..., which the
// client addresses from the root) keeps, per company of the token, its network profiles and its
// Calvivan scan service, and the receivers lookup answers from the profiles of every company.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace RemoteServices.Handlers
{
    public sealed class AutoInvoiceSignInHandler : IApiHandler
    {
        // Token -> company (client id); shared with the API handler.
        internal static readonly Dictionary<string, string> CompanyOfToken = new Dictionary<string, string>();
        private readonly SignInService _signIn = new SignInService();

        public string Prefix
        {
            get { return "ax.maventa.com"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (!request.Is("POST", "oauth2", "token"))
            {
                return;
            }

            var form = request.Form;
            if (form["grant_type"] != "client_credentials" || string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]) || string.IsNullOrEmpty(form["vendor_api_key"]))
            {
                response.Json(401, new { code = "invalid_client", message = "Client authentication failed" });
                return;
            }

            if (!string.IsNullOrEmpty(form["license_data"]))
            {
                response.Json(401, new { code = "invalid_license", message = "The licence is not valid" });
                return;
            }

            string token = _signIn.NewAccessToken();
            lock (CompanyOfToken)
            {
                CompanyOfToken[token] = form["client_id"];
            }

            response.Json(200, new { access_token = token, token_type = "Bearer", expires_in = 3600, scope = form["scope"] });
        }
    }

    public sealed class AutoInvoiceHandler : IApiHandler
    {
        private readonly List<JObject> _profiles = new List<JObject>();
        private readonly Dictionary<string, string> _scanAddresses = new Dictionary<string, string>();

        public string Prefix
        {
            get { return "v1"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            string company = null;
            lock (AutoInvoiceSignInHandler.CompanyOfToken)
            {
                if (request.BearerToken != null) AutoInvoiceSignInHandler.CompanyOfToken.TryGetValue(request.BearerToken, out company);
            }

            if (company == null)
            {
                response.Json(401, new { code = "unauthorized", message = "Invalid or expired access token" });
                return;
            }

            if (request.Is("GET", "company", "profiles"))
            {
                response.Json(200, _profiles.Where(p => (string)p["company_id"] == company
                    && Filter(p, "network", request.Query["network"]) && Filter(p, "status", request.Query["status"])).Select(Public));
            }
            else if (request.Is("POST", "company", "profiles"))
            {
                JToken body = request.Json;
                var created = ((JArray)body["profiles"] ?? new JArray()).Select(profile => new JObject
                {
                    ["id"] = Guid.NewGuid().ToString(), ["company_id"] = company, ["profile"] = profile, ["status"] = "ACTIVE",
                    ["endpoint_id"] = body["endpoint_id"], ["scheme"] = body["scheme"], ["network"] = body["network"],
                }).ToList();
                if (created.Count == 0 || string.IsNullOrEmpty((string)body["network"]))
                {
                    response.Json(422, new { code = "validation_error", message = "Invalid profile", details = new[] { "profiles and network are required" } });
                    return;
                }

                _profiles.AddRange(created);
                response.Json(201, created.Select(Public));
            }
            else if (request.Is("GET", "company", "profiles", "*") || request.Is("DELETE", "company", "profiles", "*"))
            {
                JObject profile = _profiles.FirstOrDefault(p => (string)p["id"] == request.Segments[2] && (string)p["company_id"] == company);
                if (profile == null)
                {
                    response.Json(404, new { code = "not_found", message = "Profile not found" });
                }
                else if (request.Method == "GET")
                {
                    response.Json(200, Public(profile));
                }
                else
                {
                    _profiles.Remove(profile);
                    response.Text(204, "application/json", string.Empty);
                }
            }
            else if (request.Is("GET", "partner", "scan_service", "calvivan"))
            {
                if (_scanAddresses.TryGetValue(request.Query["company_id"] ?? string.Empty, out string email))
                    response.Json(200, new { scan_address = new { email_address = email } });
                else
                    response.Json(404, new { code = "not_found", message = "No scan service" });
            }
            else if (request.Is("POST", "partner", "scan_service", "calvivan"))
            {
                _scanAddresses[(string)request.Json["company_id"] ?? string.Empty] = (string)request.Json["calvivan_email_address"];
                response.Text(204, "application/json", string.Empty);
            }
            else if (request.Is("DELETE", "partner", "scan_service", "calvivan"))
            {
                bool removed = _scanAddresses.Remove(request.Query["company_id"] ?? string.Empty);
                if (removed) response.Text(204, "application/json", string.Empty);
                else response.Json(404, new { code = "not_found", message = "No scan service" });
            }
            else if (request.Is("GET", "lookup", "receivers"))
            {
                string[] networks = (request.Query["network"] ?? string.Empty).Split(',');
                response.Json(200, _profiles.Where(p => networks.Contains((string)p["network"]) && ((string)p["endpoint_id"] ?? string.Empty).EndsWith(request.Query["bid"] ?? "?", StringComparison.Ordinal))
                    .Select(p => new { eia = ((string)p["endpoint_id"]).Split(':').Last(), network = p["network"], @operator = "stand-in", participant = new { id = p["company_id"], bid = request.Query["bid"], country = request.Query["country"] } }));
            }
        }

        private static bool Filter(JObject profile, string name, string value)
        {
            return string.IsNullOrEmpty(value) || (string)profile[name] == value;
        }

        private static JObject Public(JObject profile)
        {
            var copy = (JObject)profile.DeepClone();
            copy.Remove("company_id");
            return copy;
        }
    }
}
