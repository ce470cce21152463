// Stand-in for the eAccounting bookkeeping API and its sign-in service (not the real services),
// used by Galbemex.eAccounting. The sign-in stand-in (identity host, connect/token) trades an
// authorization code once, or a refresh token it issued, for tokens. The API (/v2/...) keeps every
// entity it is given by POST or PUT, each collection under its path (the collections the client
// only reads, such as fiscalyears or companysettings, are filled the same way, which stands for
// the company's own bookkeeping), answers lists a page at a time with $filter and $select, single
// entities by Id, and deletes them; calls need a bearer token the sign-in stand-in issued.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace RemoteServices.Handlers
{
    /// <summary>
    /// Both handlers share SignIn and lock it for each use: eAccountingSignInHandler trades an
    /// authorization code or refresh token at connect/token, and eAccountingHandler admits only
    /// bearer tokens that SignIn accepts as access tokens. The API keeps entities in _collections,
    /// keyed by path without regard to case, and POST (or PUT of opening balances) replaces any
    /// entity with the same Id and stamps ModifiedUtc. GET resolves a path in this order: a known
    /// collection, an item by Id under its parent path, a voucher, a fiscal year's vouchers, then
    /// items holding the key. Lists then pass through $filter, paging and $select.
    /// </summary>
    public sealed class eAccountingSignInHandler : IApiHandler
    {
        internal static readonly SignInService SignIn = new SignInService();

        // The host of the plug-in's sign-in address, as its setting gives it by default.
        public string Prefix
        {
            get { return new Uri(Galbemex.eAccounting.eAccountingSettingProvider.GetDefaulteAccountingSetting().AuthAddress).Host; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            if (!request.Is("POST", "connect", "token"))
            {
                return;
            }

            var form = request.Form;
            lock (SignIn)
            {
                bool granted = form["grant_type"] == "authorization_code" ? SignIn.TakeCode(form["code"])
                    : form["grant_type"] == "refresh_token" && SignIn.IsRefreshToken(form["refresh_token"]);
                // Only the Basic prefix is checked, not the client credentials after it or any
                // redirect_uri, unlike an OAuth 2.0 token endpoint, which authenticates the client
                // and matches a redirect_uri given with the code request.
                if (!granted || !(request.Headers["Authorization"] ?? string.Empty).StartsWith("Basic ", StringComparison.Ordinal))
                {
                    response.Json(400, new { error = "invalid_grant" });
                    return;
                }

                response.Json(200, new { access_token = SignIn.NewAccessToken(), token_type = "Bearer", expires_in = 3600, refresh_token = SignIn.NewRefreshToken() });
            }
        }
    }

    public sealed class eAccountingHandler : IApiHandler
    {
        private readonly Dictionary<string, List<JObject>> _collections = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);

        public string Prefix
        {
            get { return "v2"; }
        }

        public void Handle(ApiRequest request, ApiResponse response)
        {
            bool signedIn;
            lock (eAccountingSignInHandler.SignIn)
            {
                signedIn = eAccountingSignInHandler.SignIn.IsAccessToken(request.BearerToken);
            }

            if (!signedIn)
            {
                Error(response, 401, 4010, "The access token is missing or unknown.");
                return;
            }

            string[] segments = request.Segments;
            string path = string.Join("/", segments);
            if (request.Method == "POST" || request.Method == "PUT" && path == "fiscalyears/openingbalances")
            {
                if (segments.Length == 3 && segments[2] == "payments" && Find(segments[0], segments[1]) == null)
                {
                    Error(response, 404, 4004, "No " + segments[0] + " item " + segments[1] + ".");
                    return;
                }

                string collection = segments.Length == 2 && segments[1] == "customerledgeritemswithvoucher" ? segments[0] : path;
                var added = new List<JObject>();
                foreach (JToken item in request.Json is JArray array ? array : new JArray(request.Json))
                {
                    var entity = (JObject)item.DeepClone();
                    if (entity["Id"] == null || entity["Id"].Type == JTokenType.Null || (string)entity["Id"] == Guid.Empty.ToString())
                    {
                        entity["Id"] = Guid.NewGuid().ToString();
                    }

                    entity["ModifiedUtc"] = DateTime.UtcNow;
                    List(collection).RemoveAll(existing => (string)existing["Id"] == (string)entity["Id"]);
                    List(collection).Add(entity);
                    added.Add(entity);
                }

                // A voucher is answered as a list (with the vouchers it brought about), like every array posted.
                response.Json(request.Method == "POST" ? 201 : 200, added.Count == 1 && collection != "vouchers" && !(request.Json is JArray) ? (object)added[0] : added);
            }
            else if (request.Method == "PUT" && segments.Length == 3 && segments[0] == "accounts")
            {
                JObject account = List("accounts").FirstOrDefault(each => (string)each["FiscalYearId"] == segments[1] && (string)each["Number"] == segments[2]);
                if (account == null)
                {
                    Error(response, 404, 4004, "No account " + segments[2] + " in fiscal year " + segments[1] + ".");
                    return;
                }

                account.Merge(request.Json);
                account["ModifiedUtc"] = DateTime.UtcNow;
                response.Json(200, account);
            }
            else if (request.Method == "DELETE" && segments.Length == 2)
            {
                if (List(segments[0]).RemoveAll(each => string.Equals((string)each["Id"], segments[1], StringComparison.OrdinalIgnoreCase)) == 0)
                {
                    Error(response, 404, 4004, "No " + segments[0] + " item " + segments[1] + ".");
                    return;
                }

                response.Json(200, new { });
            }
            else if (request.Method == "GET")
            {
                Get(request, response, segments, path);
            }
        }

        private void Get(ApiRequest request, ApiResponse response, string[] segments, string path)
        {
            IEnumerable<JObject> items;
            if (_collections.ContainsKey(path) || segments.Length == 1)
            {
                items = List(path);
                if (path == "companysettings")
                {
                    response.Json(200, items.LastOrDefault() ?? new JObject());
                    return;
                }
            }
            else if (Find(string.Join("/", segments.Take(segments.Length - 1)), segments.Last()) is JObject item)
            {
                response.Json(200, item);
                return;
            }
            else if (segments[0] == "vouchers" && segments.Length == 3 && Find("vouchers", segments[2]) is JObject voucher)
            {
                response.Json(200, voucher);
                return;
            }
            else if (segments[0] == "vouchers" && segments.Length == 2 && Find("fiscalyears", segments[1]) is JObject fiscalYear)
            {
                // The vouchers of a fiscal year are those dated within it.
                items = List("vouchers").Where(each => (DateTime)each["VoucherDate"] >= (DateTime)fiscalYear["StartDate"] && (DateTime)each["VoucherDate"] <= (DateTime)fiscalYear["EndDate"]);
            }
            else if (segments.Length == 2 && _collections.ContainsKey(segments[0]))
            {
                // The items that belong to the key, e.g. the accounts of a fiscal year.
                items = List(segments[0]).Where(each => each.Properties().Any(property => property.Value is JValue && string.Equals(property.Value.ToString(), segments[1], StringComparison.OrdinalIgnoreCase)));
            }
            else
            {
                Error(response, 404, 4004, "Nothing found at /v2/" + path + ".");
                return;
            }

            foreach (Match condition in Regex.Matches(request.Query["$filter"] ?? string.Empty, @"(\w+) (eq|ne|gt|lt) ('[^']*'|\S+)"))
            {
                items = items.Where(each => Compare(each[condition.Groups[1].Value], condition.Groups[2].Value, condition.Groups[3].Value.Trim('\'')));
            }

            List<JObject> all = items.ToList();
            int pageSize = Math.Max(1, int.Parse(request.Query["$pagesize"] ?? "50", CultureInfo.InvariantCulture));
            int page = Math.Max(1, int.Parse(request.Query["$page"] ?? "1", CultureInfo.InvariantCulture));
            string[] select = (request.Query["$select"] ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(name => name.Trim()).ToArray();
            response.Json(200, new
            {
                Meta = new { CurrentPage = page, PageSize = pageSize, TotalNumberOfPages = Math.Max(1, (all.Count + pageSize - 1) / pageSize), TotalNumberOfResults = all.Count },
                Data = all.Skip((page - 1) * pageSize).Take(pageSize)
                    .Select(each => select.Length == 0 ? each : new JObject(each.Properties().Where(property => select.Contains(property.Name, StringComparer.OrdinalIgnoreCase)))),
            });
        }

        /// <summary>An OData-like comparison of a property with a literal: true/false, a number, a date or text.</summary>
        private static bool Compare(JToken value, string operation, string literal)
        {
            int order;
            if (value == null || value.Type == JTokenType.Null)
            {
                order = literal == "null" ? 0 : -1;
            }
            else if (value.Type == JTokenType.Boolean)
            {
                order = ((bool)value).CompareTo(bool.Parse(literal));
            }
            else if (value.Type == JTokenType.Integer || value.Type == JTokenType.Float)
            {
                order = ((decimal)value).CompareTo(decimal.Parse(literal, CultureInfo.InvariantCulture));
            }
            else if (value.Type == JTokenType.Date)
            {
                order = ((DateTime)value).ToUniversalTime().CompareTo(DateTime.Parse(literal, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal));
            }
            else
            {
                order = string.Compare((string)value, literal, StringComparison.OrdinalIgnoreCase);
            }

            return operation == "eq" ? order == 0 : operation == "ne" ? order != 0 : operation == "gt" ? order > 0 : order < 0;
        }

        private JObject Find(string collection, string id)
        {
            return _collections.TryGetValue(collection, out List<JObject> items)
                ? items.FirstOrDefault(each => string.Equals((string)each["Id"], id, StringComparison.OrdinalIgnoreCase))
                : null;
        }

        private List<JObject> List(string collection)
        {
            if (!_collections.TryGetValue(collection, out List<JObject> items))
            {
                _collections[collection] = items = new List<JObject>();
            }

            return items;
        }

        private static void Error(ApiResponse response, int status, int code, string message)
        {
            response.Json(status, new { ErrorCode = code, DeveloperErrorMessage = message, ErrorId = Guid.NewGuid().ToString("N") });
        }
    }
}
