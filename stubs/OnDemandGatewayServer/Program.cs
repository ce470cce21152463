// Plain stand-in for the cloud side of the gateway (the OnDemandGateway, an outside server): its
// SOAP service and its proxy servlet, on 127.0.0.1:8080 (the port the gateway's SSH tunnel forwards
// to) until the input ends or the process is stopped. The servlet is the OD side of routed calls: a
// SOAP call is answered "<Operation>Response/<Operation>Result" with the text it carried, a REST call
// with its path, method and body.
// Usage: OnDemandGatewayServer.exe [--queue name]... [opServiceUri]...
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace OnDemandGatewayServer
{
    public static class Program
    {
        private const string Base = "http://localhost:8080/OnDemandGatewayWeb/";
        private const string Inner = "http://127.0.0.1:8079/OnDemandGatewayWeb/OnDemandGatewayService";

        public static void Main(string[] args)
        {
            var queues = args.Where((a, i) => i > 0 && args[i - 1] == "--queue").ToArray();
            var services = args.Where((a, i) => a != "--queue" && (i == 0 || args[i - 1] != "--queue")).ToArray();
            // The SOAP service listens on an inner port; the servlet's listener on 8080 passes its calls on.
            var host = new ServiceHost(new OnDemandGatewayService(services, queues), new Uri(Inner));
            host.AddServiceEndpoint(typeof(IOnDemandGateway), new BasicHttpBinding { MaxReceivedMessageSize = 11010048 }, "");
            host.Open();
            var servlet = new HttpListener();
            // Calls come with the host name the gateway used: localhost for its own, the caller's for
            // routed ones.
            servlet.Prefixes.Add(Base);
            servlet.Prefixes.Add(Base.Replace("localhost", "127.0.0.1"));
            servlet.Start();
            new Thread(() => Serve(servlet)) { IsBackground = true }.Start();
            Console.WriteLine("OnDemandGateway stand-in on " + Base);
            if (Console.In.ReadLine() == null)
            {
                Thread.Sleep(Timeout.Infinite);
            }
        }

        private static void Serve(HttpListener servlet)
        {
            while (true)
            {
                var context = servlet.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        Answer(context);
                        context.Response.Close();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Servlet error: " + e.Message);
                        context.Response.Abort();
                    }
                });
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            if (request.Url.AbsolutePath.EndsWith("/OnDemandGatewayService", StringComparison.Ordinal))
            {
                PassOn(context);
                return;
            }

            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            var tunnel = request.Headers["ipp-dynamic-tunnel"];
            if (!OnDemandGatewayService.Tunnels.Values.Contains(tunnel) || string.IsNullOrEmpty(request.Headers["ipp-signature"]))
            {
                // Only a gateway with a tunnel this side gave, signing its calls, is answered.
                context.Response.StatusCode = 403;
                context.Response.Headers.Add("ipp-unknown-dynamic-tunnel", "true");
                Console.WriteLine($"Refused call over unknown tunnel {tunnel}");
                return;
            }

            var path = request.Url.AbsolutePath.Substring(request.Url.AbsolutePath.IndexOf("OpgProxyServlet/", StringComparison.Ordinal) + "OpgProxyServlet/".Length);
            string answer;
            if (path.StartsWith("rest/", StringComparison.Ordinal))
            {
                context.Response.ContentType = "application/json";
                answer = $"{{\"path\":\"{path.Substring(5)}{request.Url.Query}\",\"method\":\"{request.HttpMethod}\",\"service\":\"{request.Headers["ipp-service-type"]}\",\"body\":\"{body.Replace("\\", "\\\\").Replace("\"", "\\\"")}\"}}";
                Console.WriteLine($"Routed REST {request.HttpMethod} {path}");
            }
            else
            {
                var envelope = XElement.Parse(body);
                var call = envelope.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
                XNamespace soap = envelope.Name.Namespace;
                var ns = call.Name.Namespace;
                var result = new XElement(ns + (call.Name.LocalName + "Result"), "OD answer: " + string.Join(" ", call.Descendants().Where(d => !d.HasElements).Select(d => d.Value)));
                answer = new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(ns + (call.Name.LocalName + "Response"), result))).ToString(SaveOptions.DisableFormatting);
                context.Response.ContentType = "text/xml; charset=utf-8";
                Console.WriteLine($"Routed SOAP {call.Name.LocalName} for {request.Headers["ipp-service-type"]}");
            }

            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static void PassOn(HttpListenerContext context)
        {
            var inner = (HttpWebRequest)WebRequest.Create(Inner);
            inner.Method = "POST";
            // A fresh connection for each call: the inner host may have closed a kept one, and
            // writing the call to it would fail.
            inner.KeepAlive = false;
            inner.ContentType = context.Request.ContentType;
            inner.Headers["SOAPAction"] = context.Request.Headers["SOAPAction"];
            using (var body = inner.GetRequestStream())
            {
                context.Request.InputStream.CopyTo(body);
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)inner.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }

            using (response)
            {
                context.Response.StatusCode = (int)response.StatusCode;
                context.Response.ContentType = response.ContentType;
                response.GetResponseStream().CopyTo(context.Response.OutputStream);
            }
        }
    }
}
