// Stand-in for the data lake's servers, which can't be had here: the OAuth token endpoint, the
// transaction API (time stamp, hub connection data, schema versions) and the IoT hub that takes the
// files and messages (the HTTP form that stubs/Microsoft.Azure.Devices speaks). It listens on
// 127.0.0.1 only and keeps what it is given under StorageRoot:
//   incoming/<file>               files uploaded in an open session
//   committed/<session>/<file>    files of a committed session, with commit.json (the commit message)
// Aborting a session deletes its incoming files. A commit or abort that asks for it gets a
// CommitCompletedMessage / AbortCompletedMessage back on the device's notification queue.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Galbemex.Net.DataLake.Models;
using Galbemex.Net.DataLake.Models.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DataLakeServer
{
    public sealed class DataLakeStandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _clientId;
        private readonly string _clientSecret;
        private readonly ConcurrentDictionary<string, string> _tokens = new ConcurrentDictionary<string, string>();       // bearer token -> client id
        private readonly ConcurrentDictionary<string, string> _deviceTokens = new ConcurrentDictionary<string, string>(); // SAS token -> device id
        private readonly ConcurrentDictionary<string, ConcurrentQueue<JObject>> _notifications = new ConcurrentDictionary<string, ConcurrentQueue<JObject>>();
        private readonly ConcurrentDictionary<string, JObject> _locked = new ConcurrentDictionary<string, JObject>();
        private readonly Dictionary<string, Type> _schemas;

        public DataLakeStandIn(string storageRoot, string clientId, string clientSecret, string tenantId = "tenant-1")
        {
            StorageRoot = storageRoot;
            _clientId = clientId;
            _clientSecret = clientSecret;
            TenantId = tenantId;
            Directory.CreateDirectory(Path.Combine(storageRoot, "incoming"));
            // The schemas served are the models' own embedded JSON schemas, by their SchemaId.
            _schemas = typeof(EmbeddedResources).Assembly.GetTypes()
                .Where(t => typeof(ISchema).IsAssignableFrom(t) && t.IsClass)
                .ToDictionary(t => (string)(t.GetField("SchemaId")?.GetValue(null) ?? t.GetProperty("SchemaId", BindingFlags.Public | BindingFlags.Static).GetValue(null)), t => t);
            var port = FreePort();
            BaseUrl = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(BaseUrl);
        }

        public string StorageRoot { get; }
        public string TenantId { get; }
        public string BaseUrl { get; }
        public string AuthUrl => BaseUrl + "oauth/token";
        public string TransactionUrl => BaseUrl;
        public string SchemaVersion => EmbeddedResources.SaftDefaultVersion;

        /// <summary>Every device token issued so far stops working (as when it expires).</summary>
        public void ExpireDeviceTokens() => _deviceTokens.Clear();

        public DataLakeStandIn Start()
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
                var path = request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
                var raw = new MemoryStream();
                request.InputStream.CopyTo(raw);
                var body = Encoding.UTF8.GetString(raw.ToArray());
                if (path[0] == "oauth")
                    Token(body, response);
                else if (path[0] == "api")
                    Api(path, request, response);
                else if (path[0] == "hub" && path.Length >= 3 && path[1] == "devices")
                    Hub(path, request, raw.ToArray(), response);
                else
                    response.StatusCode = 404;
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                Write(response, ex.Message);
            }
            finally
            {
                response.Close();
            }
        }

        private void Token(string body, HttpListenerResponse response)
        {
            var form = HttpUtility.ParseQueryString(body);
            if (form["grant_type"] != "client_credentials" || form["client_id"] != _clientId || form["client_secret"] != _clientSecret)
            {
                response.StatusCode = 401;
                return;
            }
            var claims = Base64Url(JsonConvert.SerializeObject(new { appid = _clientId, tid = TenantId }));
            // The token looks like a JWT but has an "alg":"none" header and a random GUID where
            // the signature would be. It is only ever checked by lookup in _tokens, so it never
            // expires. A JWT issuer would sign its tokens and give them a lifetime.
            var token = $"{Base64Url("{\"alg\":\"none\"}")}.{claims}.{Guid.NewGuid():N}";
            _tokens[token] = _clientId;
            Write(response, JsonConvert.SerializeObject(new { access_token = token, token_type = "Bearer" }));
        }

        private void Api(string[] path, HttpListenerRequest request, HttpListenerResponse response)
        {
            if (path.Length == 2 && path[1] == "timestamp")
            {
                Write(response, DateTimeOffset.UtcNow.UtcTicks.ToString());
                return;
            }
            var auth = request.Headers["Authorization"];
            if (auth == null || !auth.StartsWith("Bearer ") || !_tokens.ContainsKey(auth.Substring(7)))
            {
                response.StatusCode = 401;
                return;
            }
            if (path.Length == 2 && path[1] == "hubconnector")
            {
                // One device per application; each call issues it another token.
                var deviceId = "device-" + _tokens[auth.Substring(7)];
                // This SAS token has a random sig and no se expiry, and Hub matches it only as a
                // whole string in _deviceTokens. Azure IoT Hub instead checks an HMAC signature
                // and the expiry time; here, ExpireDeviceTokens is the only way a token stops
                // working.
                var sas = "SharedAccessSignature sr=" + deviceId + "&sig=" + Guid.NewGuid().ToString("N");
                _deviceTokens[sas] = deviceId;
                Write(response, JsonConvert.SerializeObject(new { deviceId, accessToken = sas, targetUrl = BaseUrl + "hub" }));
                return;
            }
            // api/formats/{format}/schemas/{schema}/versions/{version}[/definition]
            if (path.Length >= 7 && path[1] == "formats" && path[3] == "schemas" && path[5] == "versions"
                && path[2] == EmbeddedResources.SaftFormatId && _schemas.TryGetValue(path[4], out var type)
                && (path[6] == SchemaVersion || path[6] == "lastversion"))
            {
                var definition = EmbeddedResources.GetJsonSchema(type);
                if (path.Length == 8 && path[7] == "definition")
                    Write(response, definition);
                else
                    Write(response, JsonConvert.SerializeObject(new { FormatId = path[2], SchemaId = path[4], VersionId = SchemaVersion, Definition = definition }));
                return;
            }
            response.StatusCode = 404;
        }

        private void Hub(string[] path, HttpListenerRequest request, byte[] body, HttpListenerResponse response)
        {
            var deviceId = path[2];
            if (!_deviceTokens.TryGetValue(request.Headers["Authorization"] ?? "", out var tokenDevice) || tokenDevice != deviceId)
            {
                response.StatusCode = 401;
                return;
            }
            var rest = path.Skip(3).ToArray();
            if (rest.Length == 0 && request.HttpMethod == "GET")
                return;
            if (rest.Length == 2 && rest[0] == "files" && request.HttpMethod == "PUT")
            {
                // The file bytes go straight into the hub here. Azure IoT Hub itself does not
                // accept file contents: a device uploads them to the linked blob storage through a
                // SAS URI that the hub hands out.
                File.WriteAllBytes(Path.Combine(StorageRoot, "incoming", SafeName(rest[1])), body);
                return;
            }
            if (rest.Length == 2 && rest[0] == "messages" && rest[1] == "events" && request.HttpMethod == "POST")
            {
                Event(deviceId, request.Headers["iothub-app-MessageType"], JObject.Parse(Encoding.UTF8.GetString(body)));
                return;
            }
            if (rest.Length >= 2 && rest[0] == "messages" && rest[1] == "deviceBound")
            {
                if (request.HttpMethod == "GET")
                {
                    if (!_notifications.GetOrAdd(deviceId, _ => new ConcurrentQueue<JObject>()).TryDequeue(out var message))
                    {
                        response.StatusCode = 204;
                        return;
                    }
                    var lockToken = Guid.NewGuid().ToString("N");
                    // A received message stays in _locked until a DELETE arrives with its lock
                    // token. There is no lock timeout and no abandon or reject, so unlike Azure
                    // IoT Hub, a message that is never completed is never delivered again.
                    _locked[lockToken] = message;
                    response.AddHeader("ETag", "\"" + lockToken + "\"");
                    response.AddHeader("iothub-app-MessageType", (string)message["MessageType"]);
                    Write(response, message.ToString(Formatting.None));
                    return;
                }
                if (request.HttpMethod == "DELETE" && rest.Length == 3)
                {
                    response.StatusCode = _locked.TryRemove(rest[2], out _) ? 204 : 404;
                    return;
                }
            }
            response.StatusCode = 404;
        }

        private void Event(string deviceId, string messageType, JObject message)
        {
            var sessionId = (string)message["SessionId"];
            if (messageType == "CommitMessage")
            {
                var folder = Directory.CreateDirectory(Path.Combine(StorageRoot, "committed", SafeName(sessionId))).FullName;
                foreach (var name in message["Attachments"].Values<string>())
                    File.Move(Path.Combine(StorageRoot, "incoming", SafeName(name)), Path.Combine(folder, SafeName(name)));
                File.WriteAllText(Path.Combine(folder, "commit.json"), message.ToString());
            }
            else if (messageType == "AbortMessage")
            {
                foreach (var file in Directory.GetFiles(Path.Combine(StorageRoot, "incoming"), SafeName(sessionId) + "_*"))
                    File.Delete(file);
            }
            else
            {
                throw new InvalidOperationException("Unknown message type " + messageType);
            }
            if ((bool?)message["RequestedOperationCompletedMessage"] == true)
            {
                var completed = messageType.Replace("Message", "CompletedMessage");
                _notifications.GetOrAdd(deviceId, _ => new ConcurrentQueue<JObject>()).Enqueue(
                    new JObject { ["MessageId"] = Guid.NewGuid().ToString(), ["MessageType"] = completed, ["SessionId"] = sessionId });
            }
        }

        private static string SafeName(string name) => string.Concat(name.Split(Path.GetInvalidFileNameChars()));

        private static string Base64Url(string text)
            => Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        private static void Write(HttpListenerResponse response, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
