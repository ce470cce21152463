// Stand-in for the chamber-of-commerce (CoC) lookup service (not the real register), used by
// Galbemex.CocService.Client: it answers company searches, profiles, branches, addresses and OIN
// details from the companies it was given (PUT /api/v2/companies/{cocNumber}, which stands for the
// register's own data feed), pages search results, counts each client's calls against a monthly
// limit and checks the "HMAC publicKey:signature:timestamp" header of every client call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace RemoteServices.Handlers
{
    public sealed class CocServiceHandler : IApiHandler
    {
        private const int ItemsPerPage = 10;
        private const int MonthlyCallsLimit = 100;
        private readonly Dictionary<string, byte[]> _keys = new Dictionary<string, byte[]>(StringComparer.Ordinal);
        private readonly Dictionary<string, JObject> _companies = new Dictionary<string, JObject>(StringComparer.Ordinal);
        private readonly List<KeyValuePair<string, KeyValuePair<DateTime, string>>> _calls = new List<KeyValuePair<string, KeyValuePair<DateTime, string>>>();

        public string Prefix
        {
            get { return "cocservice.example"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (request.Is("PUT", "api", "v2", "companies", "*"))
            {
                var company = (JObject)request.Json;
                company["COCNumber"] = request.Segments[3];
                company["CreatedDate"] = _companies.TryGetValue(request.Segments[3], out JObject old) ? old["CreatedDate"] : DateTime.UtcNow;
                company["LastChangeDate"] = DateTime.UtcNow;
                _companies[request.Segments[3]] = company;
                response.Text(204, "application/json", string.Empty);
                return;
            }

            bool registering = request.Is("POST", "api", "v1", "registrations");
            string publicKey = Authenticate(request, registering);
            if (publicKey == null)
            {
                response.Json(401, new { ErrorCode = 1, ErrorMessage = "Unauthorized" });
            }
            else if (registering)
            {
                string name = (string)request.Json?["Name"];
                if (string.IsNullOrEmpty(name) || _keys.ContainsKey(name))
                {
                    response.Json(400, new { ErrorCode = 1, ErrorMessage = "The client name is missing or registered already." });
                    return;
                }

                _keys[name] = Guid.NewGuid().ToByteArray().Concat(Guid.NewGuid().ToByteArray()).ToArray();
                response.Json(200, new { Name = name, SecretKey = Convert.ToBase64String(_keys[name]) });
            }
            else if (request.Is("DELETE", "api", "v1", "registrations"))
            {
                if (request.Query["Name"] == null || !_keys.Remove(request.Query["Name"]))
                {
                    response.Json(404, new { ErrorCode = 1, ErrorMessage = "The client is not registered." });
                    return;
                }

                response.Text(204, "application/json", string.Empty);
            }
            else if (request.Is("GET", "api", "v1", "serviceusage"))
            {
                DateTime from = DateTime.Parse(request.Query["startDate"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                DateTime to = DateTime.Parse(request.Query["endDate"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                var usage = _calls.Where(call => call.Key == publicKey && call.Value.Key >= from && call.Value.Key <= to)
                    .GroupBy(call => call.Value.Value).ToDictionary(group => group.Key, group => group.Count());
                response.Json(200, new { Usage = usage });
            }
            else if (Count(publicKey, request.Segments.Length > 2 ? request.Segments[2].ToLowerInvariant() : string.Empty, response) is int remaining)
            {
                Lookup(request, response, remaining);
            }
        }

        private void Lookup(ApiRequest request, ApiResponse response, int remaining)
        {
            var query = request.Query;
            JObject company;
            if (request.Is("GET", "api", "v2", "companies"))
            {
                var found = _companies.Values.SelectMany(each => each["Branches"].Select(branch => new { Company = each, Branch = branch }))
                    .Where(hit => Matches(hit.Company["COCNumber"], query["CocNumber"]) && Contains(hit.Branch["PrimaryTradeName"], query["CompanyName"])
                                  && (query["OnlyMainBranches"] != "True" || (bool)hit.Branch["IsMainBranch"])
                                  && hit.Branch["Addresses"].Any(address => Contains(address["Street"], query["Street"]) && Matches(address["HouseNumber"], query["Housenumber"])
                                                                            && Matches(address["PostalCode"], query["PostalCode"]) && Matches(address["City"], query["City"])))
                    .ToList();
                int startPage = Math.Max(1, int.Parse(query["StartPage"] ?? "1", CultureInfo.InvariantCulture));
                response.Json(200, new
                {
                    StartPage = startPage, ItemsPerPage, TotalItems = found.Count, RemainingCalls = remaining,
                    Companies = found.Skip((startPage - 1) * ItemsPerPage).Take(ItemsPerPage).Select(hit => new
                    {
                        COCNumber = hit.Company["COCNumber"], BranchNumber = hit.Branch["BranchNumber"], BusinessName = hit.Branch["PrimaryTradeName"],
                        IsLegalPerson = hit.Company["Owner"] != null, IsBranch = !(bool)hit.Branch["IsMainBranch"], IsMainBranch = hit.Branch["IsMainBranch"], Addresses = hit.Branch["Addresses"],
                    }),
                });
            }
            else if (request.Is("GET", "api", "v1", "Addresses"))
            {
                var addresses = _companies.Values.SelectMany(each => each["Branches"]).SelectMany(branch => branch["Addresses"].Select(address => new { Branch = branch, Address = address }))
                    .Where(hit => Matches(hit.Address["Country"], query["COUNTRY"]) && Contains(hit.Address["Street"], query["STREET"]) && Matches(hit.Address["HouseNumber"], query["HOUSENUMBER"])
                                  && Matches(hit.Address["HouseNumberAddition"], query["ADDITION"]) && Matches(hit.Address["PostalCode"], query["POSTALCODE"]) && Matches(hit.Address["City"], query["City"]))
                    .Select(hit => new
                    {
                        Name = hit.Branch["PrimaryTradeName"], Street = hit.Address["Street"], HouseNumber = hit.Address["HouseNumber"], Addition = hit.Address["HouseNumberAddition"],
                        PostalCode = hit.Address["PostalCode"], City = hit.Address["City"], Country = hit.Address["Country"],
                    });
                response.Json(200, new { Addresses = addresses, RemainingCalls = remaining });
            }
            else if (request.Is("GET", "api", "v1", "organisations"))
            {
                company = _companies.Values.FirstOrDefault(each => (string)each["OrganisationNumber"] == query["oinNumber"]);
                if (company == null)
                {
                    NotFound(response, "organisation");
                    return;
                }

                response.Json(200, new
                {
                    OrganisationNumber = company["OrganisationNumber"], Name = company["Name"], CoCNumber = company["COCNumber"], CreatedDate = company["CreatedDate"],
                    LastChangeDate = company["LastChangeDate"], OrganisationCode = company["OrganisationCode"], OrganisationType = company["OrganisationType"], RemainingCalls = remaining,
                });
            }
            else if (!_companies.TryGetValue(request.Segments.ElementAtOrDefault(3) ?? string.Empty, out company))
            {
                NotFound(response, "company");
            }
            else if (request.Is("GET", "api", "v2", "companies", "*"))
            {
                response.Json(200, new
                {
                    COCNumber = company["COCNumber"], HasNonMailingIndication = false, Name = company["Name"], NumberOfEmployees = company["NumberOfEmployees"],
                    StatutoryName = company["StatutoryName"], MainBranch = Branch(company, company["Branches"].FirstOrDefault(branch => (bool)branch["IsMainBranch"]), remaining),
                    Owner = company["Owner"], RemainingCalls = remaining,
                });
            }
            else if (request.Is("GET", "api", "v2", "companies", "*", "branches", "*"))
            {
                JToken branch = company["Branches"].FirstOrDefault(each => (string)each["BranchNumber"] == request.Segments[5]);
                if (branch == null)
                {
                    NotFound(response, "branch");
                    return;
                }

                response.Json(200, Branch(company, branch, remaining));
            }
        }

        private static object Branch(JObject company, JToken branch, int remaining)
        {
            return branch == null ? null : new
            {
                BranchNumber = branch["BranchNumber"], COCNumber = company["COCNumber"], PrimaryTradeName = branch["PrimaryTradeName"], IsMainBranch = branch["IsMainBranch"],
                IsBranch = !(bool)branch["IsMainBranch"], HasNonMailingIndication = false, NumberOfEmployees = branch["NumberOfEmployees"] ?? 0,
                Addresses = branch["Addresses"], Websites = branch["Websites"] ?? new JArray(), RemainingCalls = remaining,
            };
        }

        private static void NotFound(ApiResponse response, string what)
        {
            response.Json(404, new { ErrorCode = 1, ErrorMessage = "No " + what + " found." });
        }

        private static bool Matches(JToken value, string wanted)
        {
            return string.IsNullOrEmpty(wanted) || string.Equals(((string)value ?? string.Empty).Replace(" ", string.Empty), wanted.Replace(" ", string.Empty), StringComparison.OrdinalIgnoreCase);
        }

        private static bool Contains(JToken value, string wanted)
        {
            return string.IsNullOrEmpty(wanted) || ((string)value ?? string.Empty).IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Counts a lookup against the client's monthly limit: the calls left after it, or null when
        /// the limit is reached (then a 400 with ErrorCode 3 is answered).
        /// </summary>
        private int? Count(string publicKey, string kind, ApiResponse response)
        {
            DateTime now = DateTime.UtcNow;
            int used = _calls.Count(call => call.Key == publicKey && call.Value.Key.Year == now.Year && call.Value.Key.Month == now.Month);
            if (used >= MonthlyCallsLimit)
            {
                response.Json(400, new { ErrorCode = 3, ErrorMessage = "The monthly request limit is exceeded." });
                return null;
            }

            _calls.Add(new KeyValuePair<string, KeyValuePair<DateTime, string>>(publicKey, new KeyValuePair<DateTime, string>(now, kind)));
            return MonthlyCallsLimit - used - 1;
        }

        /// <summary>
        /// The public key of a request whose signature checks out: HMAC-SHA256 over public key, method,
        /// the URL-encoded upper-case path and query, timestamp and, with a body, the Base64 MD5 of it.
        /// An unknown key is taken on only when it registers a client.
        /// </summary>
        private string Authenticate(ApiRequest request, bool registering)
        {
            string[] parts = (request.Headers["Authorization"] ?? string.Empty).Replace("HMAC ", string.Empty).Split(':');
            if (parts.Length != 3)
            {
                return null;
            }

            string bodyHash = string.Empty;
            if (!string.IsNullOrEmpty(request.Body))
            {
                using (var md5 = MD5.Create())
                {
                    bodyHash = Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(request.Body)));
                }
            }

            string url = WebUtility.UrlEncode(PaymentLinkHandler.SignedPath(Prefix, request).ToUpper(CultureInfo.InvariantCulture));
            string message = parts[0] + request.Method + url + parts[2] + bodyHash;
            if (_keys.TryGetValue(parts[0], out byte[] secret))
            {
                return PaymentLinkHandler.Sign(secret, message) == parts[1] ? parts[0] : null;
            }

            return registering ? parts[0] : null;
        }
    }
}
