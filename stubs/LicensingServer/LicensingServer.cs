// Stand-in for the licensing web service (a licence server outside the tree): it answers every
// SOAP operation of the LicensingWS port with a refusal and grants nothing.
// Usage: mono LicensingServer.exe [prefix], default http://127.0.0.1:8741/.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace LicensingServer
{
    public sealed class LicensingServiceStandIn : IDisposable
    {
        public const string RefusalReason = "The licensing service refuses: no licence is granted to this installation.";

        private readonly HttpListener listener = new HttpListener();

        public LicensingServiceStandIn(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public static int Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8741/";
            using (new LicensingServiceStandIn(prefix))
            {
                Console.WriteLine("Licensing service stand-in (always refuses) listening on " + prefix);
                new ManualResetEvent(false).WaitOne();
            }
            return 0;
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        /// <summary>
        /// Reads the operation from the body's first element and answers with its response
        /// element: a reply that is not valid, with the refusal reason.
        /// </summary>
        private static void Answer(HttpListenerContext context)
        {
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            Match operation = Regex.Match(body, @"<(?:\w+:)?Body[^>]*>\s*<(?:(\w+):)?(\w+)");
            string name = operation.Success ? operation.Groups[2].Value : "unknown";
            string reply = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<ns2:" + name + "Response xmlns:ns2=\"com.galbemex.odp.webservices.licensing.secure\"><return>"
                + "<message>" + SecurityElement.Escape(RefusalReason) + "</message><valid>false</valid>"
                + "<failureReason>" + SecurityElement.Escape(RefusalReason) + "</failureReason><resultType>Refused</resultType>"
                + "</return></ns2:" + name + "Response></soap:Body></soap:Envelope>";
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
