// Stand-in for the Calvivan scan API (outside service, not rebuilt), used by Galbemex.Calvivan: a
// plain sign-in (any non-empty user name and password gets a token) and the administrations it is
// given, with their VAT and IBA settings.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace RemoteServices.Handlers
{
    public sealed class CalvivanHandler : IApiHandler
    {
        private readonly SignInService _signIn = new SignInService();
        private readonly Dictionary<Guid, JObject> _administrations = new Dictionary<Guid, JObject>();

        public string Prefix
        {
            get { return "scanapi.example"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            JObject body = request.Json as JObject;
            if (request.Is("POST", "api", "v3", "auth", "token", "connect"))
            {
                if (string.IsNullOrEmpty((string)body?["UserName"]) || string.IsNullOrEmpty((string)body?["Password"]))
                {
                    Fail(response, 401, "Invalid user name or password.");
                    return;
                }

                response.Json(200, new { access_token = _signIn.NewAccessToken() });
                return;
            }

            if (!_signIn.IsAccessToken(request.BearerToken))
            {
                Fail(response, 401, "Not signed in.");
                return;
            }

            string[] segments = request.Segments;
            if (request.Is("POST", "api", "v3", "administration"))
            {
                string thirdParty = (string)body["ThirdPartyIdentifier"];
                if (string.IsNullOrEmpty((string)body["Name"]) || _administrations.Values.Any(administration => (string)administration["third_party_code"] == thirdParty))
                {
                    Fail(response, 400, "The name is missing or the third party identifier is in use.");
                    return;
                }

                Guid guid = Guid.NewGuid();
                _administrations[guid] = new JObject
                {
                    ["guid"] = guid,
                    ["name"] = body["Name"],
                    ["third_party_code"] = thirdParty,
                    ["chamber_of_commerce"] = body["CocNumber"],
                    ["vat_settings"] = body["VatSettings"],
                    ["your_code"] = body["YourCode"],
                    ["scan_street_settings"] = new JObject { ["only_scanstreet"] = false },
                    ["iba_settings"] = body["IbaSettings"],
                };
                response.Json(200, new { identifier = guid });
                return;
            }

            if (request.Is("POST", "api", "v3", "administration", "administrationidentification"))
            {
                string thirdParty = (string)body["ThirdPartyIdentifier"];
                response.Json(200, _administrations.Values.Where(administration => (string)administration["third_party_code"] == thirdParty)
                    .Select(administration => new
                    {
                        administration_guid = administration["guid"],
                        third_party_identifier = administration["third_party_code"],
                        coc_number = administration["chamber_of_commerce"],
                        vat_number = (administration["vat_settings"] as JObject)?["vat_number"],
                        your_code = administration["your_code"],
                    }));
                return;
            }

            if (segments.Length < 4 || !Guid.TryParse(segments[3], out Guid id) || !_administrations.TryGetValue(id, out JObject found))
            {
                Fail(response, 404, "Administration not found.");
                return;
            }

            if (request.Is("GET", "api", "v3", "administration", "*", "details"))
            {
                response.Json(200, found);
                return;
            }

            if (request.Is("PUT", "api", "v3", "administration", "*", "vatsettings"))
            {
                found["vat_settings"] = body;
            }
            else if (request.Is("PUT", "api", "v3", "administration", "*", "ibasettings"))
            {
                found["iba_settings"] = body;
            }
            else if (request.Is("PUT", "api", "v3", "administration", "*", "administrationidentity"))
            {
                found["name"] = body["Name"];
                found["your_code"] = body["YourCode"];
                found["third_party_code"] = body["ThirdpartyIdentifier"];
                found["chamber_of_commerce"] = body["CocNumber"];
            }
            else if (request.Is("DELETE", "api", "v3", "administration", "*"))
            {
                _administrations.Remove(id);
            }
            else
            {
                return;
            }

            response.Text(204, "application/json", string.Empty);
        }

        private static void Fail(ApiResponse response, int statusCode, string message)
        {
            response.Json(statusCode, new { errorMessages = new[] { message } });
        }
    }
}
