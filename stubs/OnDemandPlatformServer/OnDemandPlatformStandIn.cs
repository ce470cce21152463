// Stand-in for the On Demand Platform's REST services, which can't be had here. One listener on
// 127.0.0.1 serves the three base addresses of RequestSettings: <base>opod/ (registration, companies,
// users), <base>rest/ (integration activation and certificate) and <base>acs/ (queues, messages).
// The SSO sign-in page it names (<base>saml) is not served. It keeps what it is given (applications,
// queues, companies, activations, users, messages) in memory for the caller to inspect. What the
// platform itself owns is given to the constructor or set by the caller: the application key, the
// integration user's credentials, which organization numbers are Galbemex.net customers, the queue
// names, role grants and invoice approvers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace OnDemandPlatformServer
{
    public sealed class OnDemandPlatformStandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly string _applicationKey;
        private readonly string _userName;
        private readonly string _password;
        private readonly HashSet<string> _customers;
        private readonly HashSet<string> _activationKeys = new HashSet<string>();
        private int _nextId = 1000;

        public OnDemandPlatformStandIn(string applicationKey, string userName, string password, IEnumerable<string> customerOrganizationNumbers)
        {
            _applicationKey = applicationKey;
            _userName = userName;
            _password = password;
            _customers = new HashSet<string>(customerOrganizationNumbers);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            BaseUrl = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            _listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; }
        public List<string> QueueNames { get; } = new List<string> { "invoices", "vatreports" };
        public Dictionary<string, string> Applications { get; } = new Dictionary<string, string>();       // key -> release name
        public List<string> RegisteredQueues { get; } = new List<string>();
        public Dictionary<string, JsonObject> Companies { get; } = new Dictionary<string, JsonObject>();  // external id -> company
        public Dictionary<string, JsonObject> Users { get; } = new Dictionary<string, JsonObject>();      // external id -> user
        public Dictionary<string, List<string>> RoleGrants { get; } = new Dictionary<string, List<string>>();          // "user/company" -> role keys
        public Dictionary<string, List<JsonObject>> InvoiceApprovers { get; } = new Dictionary<string, List<JsonObject>>(); // company -> approvers
        public ConcurrentQueue<JsonObject> Messages { get; } = new ConcurrentQueue<JsonObject>();

        public OnDemandPlatformStandIn Start()
        {
            _listener.Start();
            Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await _listener.GetContextAsync(); }
                    catch (Exception) { return; }
                    var _ = Task.Run(() => Handle(context));
                }
            });
            return this;
        }

        public void Dispose() => _listener.Close();

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                var body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                var path = request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
                object result;
                lock (_lock)
                {
                    result = path[0] == "opod" ? OpOD(request, path.Skip(1).ToArray(), body)
                        : path[0] == "rest" ? Rest(request.HttpMethod + " " + string.Join("/", path.Skip(1)), body)
                        : path[0] == "acs" ? Acs(request.HttpMethod + " " + string.Join("/", path.Skip(1)), body)
                        : throw new Failure(404, "404000", "Unknown path");
                }
                if (result != null)
                    Write(response, 200, result);
            }
            catch (Failure failure)
            {
                Write(response, failure.Status, new { OdpErrorCode = failure.Code, OdpExceptionName = "StandInException", DetailedMessage = failure.Message });
            }
            catch (Exception ex)
            {
                Write(response, 500, new { OdpErrorCode = "500000", DetailedMessage = ex.Message });
            }
            finally
            {
                response.Close();
            }
        }

        private object OpOD(HttpListenerRequest request, string[] path, string body)
        {
            var key = request.Headers["X-GALBEMEX-LICENSE-KEY"];
            var route = request.HttpMethod + " " + string.Join("/", path);
            // The certificate check answers any key: an unknown one is simply not activated.
            if (key == null || (key != _applicationKey && !_activationKeys.Contains(key) && route != "GET certificate"))
                throw new Failure(401, "401000", "Unknown license key");
            var json = body.Length > 0 ? JsonNode.Parse(body) : null;
            switch (route)
            {
                case "POST applicationInstance/tunnel":
                    Applications[key] = (string)json["applicationReleaseName"];
                    return new { };
                case "POST applicationInstance/queue":
                    RegisteredQueues.Add((string)json["name"]);
                    return new { };
                case "POST company":
                    foreach (var company in json["companies"].AsArray().Select(c => c.AsObject()))
                    {
                        var externalId = (string)company["externalId"];
                        var linked = _customers.Contains((string)company["organizationNumber"] ?? "");
                        Companies[externalId] = new JsonObject
                        {
                            ["ExternalCompanyId"] = externalId,
                            ["OdpCompanyId"] = linked ? _nextId++ : 0,
                            ["Name"] = (string)company["name"],
                            ["ActivatedApplications"] = new JsonArray()
                        };
                    }
                    return new { };
                case "POST applicationType/activate":
                    var activated = Company((string)json["companyExternalId"]);
                    var invariantKey = (string)json["applicationTypeInvariantKey"];
                    activated["ActivatedApplications"].AsArray().Add(new JsonObject
                    {
                        ["ApplicationType"] = new JsonObject { ["InvariantKey"] = invariantKey },
                        ["Roles"] = new JsonArray(new JsonObject { ["InvariantKey"] = invariantKey + ".User", ["Name"] = "User" })
                    });
                    return new { };
                case "GET environment":
                    return new { CustomerName = "Stand-in customer", SamlLoginUrl = BaseUrl + "saml" };
                case "POST user":
                    return new { Response = json["users"].AsArray().Select(u => SaveUser(u.AsObject())).ToList() };
                case "GET certificate":
                    if (!_activationKeys.Contains(key))
                        throw new Failure(400, "400002", "The integration is not activated");
                    return new { };
            }
            if (path.Length == 2 && path[0] == "company" && request.HttpMethod == "GET")
                return Companies.TryGetValue(path[1], out var company) ? company : new JsonObject { ["ExternalCompanyId"] = path[1], ["OdpCompanyId"] = 0 };
            if (path.Length == 4 && path[0] == "user" && path[1] == "roles")
            {
                RoleGrants.TryGetValue(path[2] + "/" + path[3], out var roles);
                return new { Roles = (roles ?? new List<string>()).Select(r => new { InvariantKey = r, Name = r }).ToList() };
            }
            if (path.Length == 4 && path[0] == "company" && path[2] == "invoice_approver")
            {
                InvoiceApprovers.TryGetValue(path[1], out var approvers);
                return new { Users = approvers ?? new List<JsonObject>() };
            }
            throw new Failure(404, "404000", "Unknown route " + route);
        }

        private object SaveUser(JsonObject user)
        {
            var externalId = (string)user["externalId"];
            var created = !Users.TryGetValue(externalId, out var existing);
            var id = created ? _nextId++ : (int)existing["OdpUserId"];
            user["OdpUserId"] = id;
            Users[externalId] = user;
            return new { OdpUserId = id, ExternalId = externalId, OdpUserCreated = created, OdpUserUpdated = !created, Status = new { StatusCode = "OK", Message = created ? "Created" : "Updated" } };
        }

        private JsonObject Company(string externalId)
            => Companies.TryGetValue(externalId ?? "", out var company) ? company : throw new Failure(404, "404001", "Unknown company " + externalId);

        private object Rest(string route, string body)
        {
            switch (route)
            {
                case "POST v1/ActivateODIntegration":
                    var activation = JsonNode.Parse(body);
                    // The platform answers wrong credentials with a server fault.
                    if ((string)activation["UserName"] != _userName || (string)activation["Password"] != _password)
                        throw new Failure(500, "500001", "Invalid credentials");
                    _activationKeys.Add((string)activation["LicenseKey"]);
                    return new { };
                case "GET v1/Certificate":
                    if (_activationKeys.Count == 0)
                        throw new Failure(404, "404002", "No integration is activated");
                    return new { OPGCertificate = Convert.ToBase64String(Certificates.CreatePfx("CN=OPG stand-in", null)), OPGID = Guid.NewGuid().ToString() };
            }
            throw new Failure(404, "404000", "Unknown route " + route);
        }

        private object Acs(string route, string body)
        {
            switch (route)
            {
                case "GET vismanetqueues":
                    return QueueNames.Select(name => new { Name = name }).ToList();
                case "POST vismanetmessages":
                    var message = JsonNode.Parse(body).AsObject();
                    if (string.IsNullOrEmpty((string)message["Body"]))
                        throw new Failure(400, "400010", "The message has no body");
                    Messages.Enqueue(message);
                    return new { };
            }
            throw new Failure(404, "404000", "Unknown route " + route);
        }

        private static void Write(HttpListenerResponse response, int status, object value)
        {
            var bytes = JsonSerializer.SerializeToUtf8Bytes(value);
            response.StatusCode = status;
            response.ContentType = "application/json";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private sealed class Failure : Exception
        {
            public Failure(int status, string code, string message) : base(message)
            {
                Status = status;
                Code = code;
            }

            public int Status { get; }
            public string Code { get; }
        }
    }
}
