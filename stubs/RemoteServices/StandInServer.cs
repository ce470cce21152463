// Stand-in for the remote web services the plug-ins call (not rebuilt): one HTTP server on
// 127.0.0.1 that hands each request to the handler whose prefix starts its path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace RemoteServices
{
    public sealed class StandInServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<IApiHandler> _handlers;
        private readonly List<ServiceHost> _serviceHosts = new List<ServiceHost>();
        private readonly object _gate = new object();
        private readonly Thread _thread;

        /// <summary>
        /// Starts serving every handler of this assembly under the address, e.g. http://127.0.0.1:5080/.
        /// </summary>
        public StandInServer(Uri address)
        {
            Address = address;
            Type[] types = typeof(StandInServer).Assembly.GetTypes()
                .Where(type => type.IsClass && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                .ToArray();
            _handlers = types.Where(typeof(IApiHandler).IsAssignableFrom)
                .Select(type => (IApiHandler)Activator.CreateInstance(type))
                .OrderByDescending(handler => handler.Prefix.Length)
                .ToList();

            _listener.Prefixes.Add(address.AbsoluteUri.Replace(address.Authority, "*:" + address.Port));
            _listener.Start();
            foreach (Type type in types.Where(typeof(ISoapServiceHost).IsAssignableFrom))
            {
                var soapService = (ISoapServiceHost)Activator.CreateInstance(type);
                ServiceHost host = soapService.CreateHost(new Uri(address, soapService.Prefix.Trim('/') + "/"));
                host.Open();
                _serviceHosts.Add(host);
            }

            _thread = new Thread(Serve) { IsBackground = true, Name = "StandInServer" };
            _thread.Start();
        }

        public Uri Address { get; }

        public IEnumerable<string> Prefixes
        {
            get { return _handlers.Select(handler => handler.Prefix).Concat(_serviceHosts.Select(host => host.BaseAddresses[0].AbsolutePath.Trim('/'))); }
        }

        public void Dispose()
        {
            foreach (ServiceHost host in _serviceHosts)
            {
                host.Abort();
            }

            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                catch (HttpListenerException)
                {
                    continue;
                }

                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var response = new ApiResponse();
            try
            {
                string path = context.Request.Url.AbsolutePath.Substring(Address.AbsolutePath.Length - 1);
                IApiHandler handler = _handlers.FirstOrDefault(candidate => IsBelow(path, candidate.Prefix));
                if (handler == null)
                {
                    response.Json(404, new { error = "not_found", error_description = "No stand-in serves " + path });
                }
                else
                {
                    var request = new ApiRequest
                    {
                        Method = context.Request.HttpMethod,
                        Path = "/" + path.Substring(handler.Prefix.Trim('/').Length + 1).TrimStart('/'),
                        Query = context.Request.QueryString,
                        Headers = context.Request.Headers,
                        Body = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding ?? Encoding.UTF8).ReadToEnd(),
                    };
                    lock (_gate)
                    {
                        handler.Handle(request, response);
                    }
                }
            }
            catch (Exception ex)
            {
                response.Json(500, new { error = "server_error", error_description = ex.Message });
            }

            try
            {
                byte[] body = Encoding.UTF8.GetBytes(response.Body);
                context.Response.StatusCode = response.StatusCode;
                context.Response.ContentType = response.ContentType + "; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client went away.
            }
        }

        private static bool IsBelow(string path, string prefix)
        {
            string start = "/" + prefix.Trim('/');
            return path.StartsWith(start, StringComparison.OrdinalIgnoreCase)
                   && (path.Length == start.Length || path[start.Length] == '/');
        }
    }
}
