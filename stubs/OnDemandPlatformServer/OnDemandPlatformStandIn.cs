// Stand-in for the On Demand Platform's REST services, which can't be had here. One listener on
// 127.0.0.1 serves the three base addresses of RequestSettings: <base>opod/ (registration, companies,
// users), <base>rest/ (integration activation and certificate) and <base>acs/ (messages).
// The platform is also the licence server, and as such it always refuses: every call carrying a
// licence key (all of opod/, and the integration activation) gets 401, so no integration is ever
// activated. The messages posted to acs/ are kept in memory for the caller to inspect.
using System;
using System.Collections.Concurrent;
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

        public OnDemandPlatformStandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            BaseUrl = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            _listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; }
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
                    result = path[0] == "opod" ? throw new Failure(401, "401000", "Unknown license key")
                        : path[0] == "rest" ? Rest(request.HttpMethod + " " + string.Join("/", path.Skip(1)))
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

        private static object Rest(string route)
        {
            switch (route)
            {
                case "POST v1/ActivateODIntegration":
                    throw new Failure(401, "401000", "Unknown license key");
                case "GET v1/Certificate":
                    throw new Failure(404, "404002", "No integration is activated");
            }
            throw new Failure(404, "404000", "Unknown route " + route);
        }

        private object Acs(string route, string body)
        {
            // The message route is matched on its ending.
            if (route.StartsWith("POST ") && route.EndsWith("messages"))
            {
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
