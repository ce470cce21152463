// Stand-in for three outside services the sync engine's default implementations call, served on
// 127.0.0.1 by one HttpListener:
//   /mdm/  the master-data (MDM) REST service: integration roles, snapshot ids, natural keys;
//   /OPGatewayService<instance>/OPGatewayServiceRouteOPODRest/  the gateway's REST route to it (needs
//          the ipp-service-type header and names the company in headers, then handled as /mdm/);
//   /odp/  the ODP integration lookup service (SOAP): getODServicesByCompanyId answers the /mdm/ address.
// It keeps what it is given: the roles set on the command line, the snapshot ids it hands out and
// every request (method, path, body), which GET /requests lists. Basic credentials must match.
// Usage: MasterDataServices.exe [--port 18941] [--user se@example.com] [--password secret]
//        [--role Contact=OWNER ...]   (type=OWNER|NON_OWNER|ROCH, for every company)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace MasterDataServices
{
    public static class Program
    {
        private static readonly Dictionary<string, string> s_roles = new Dictionary<string, string>();
        private static readonly Dictionary<string, long> s_snapshotIds = new Dictionary<string, long>();
        private static readonly List<string> s_requests = new List<string>();
        private static string s_user = "se@example.com", s_password = "secret";
        private static int s_port = 18941;

        public static void Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": s_port = int.Parse(args[i + 1]); break;
                    case "--user": s_user = args[i + 1]; break;
                    case "--password": s_password = args[i + 1]; break;
                    case "--role": var kv = args[i + 1].Split('='); s_roles[kv[0]] = kv[1]; break;
                }
            }
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", s_port));
            listener.Start();
            Console.WriteLine("MasterDataServices listening on http://127.0.0.1:{0}/ (mdm, gateway route, odp)", s_port);
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Reply(context, 500, "application/json", new JObject { ["errorMessage"] = e.Message }.ToString());
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            lock (s_requests)
            {
                s_requests.Add(string.Format("{0} {1}{2} {3}", request.HttpMethod, path, request.Url.Query, body));
            }
            Console.WriteLine("{0} {1}{2}", request.HttpMethod, path, request.Url.Query);

            if (path == "/requests")
            {
                lock (s_requests) Reply(context, 200, "text/plain", string.Join("\n", s_requests));
                return;
            }
            if (!Authorized(request))
            {
                Reply(context, 401, "application/json", new JObject { ["errorMessage"] = "Unauthorized" }.ToString());
                return;
            }
            if (path.StartsWith("/odp"))
            {
                Reply(context, 200, "text/xml; charset=utf-8", OdpLookup(body));
                return;
            }
            const string route = "/OPGatewayServiceRouteOPODRest";
            if (path.StartsWith("/OPGatewayService") && path.Contains(route))
            {
                if (string.IsNullOrEmpty(request.Headers["ipp-service-type"]))
                {
                    Reply(context, 404, "application/json", new JObject { ["errorMessage"] = "No route: ipp-service-type missing" }.ToString());
                    return;
                }
                path = path.Substring(path.IndexOf(route) + route.Length);
            }
            else if (path.StartsWith("/mdm"))
            {
                path = path.Substring("/mdm".Length);
            }
            // A company named in a header (gateway route) stands for the /company/{id} path part.
            string company = CompanyOf(path) ?? request.Headers["platform-company-id"] ?? request.Headers["ipp-company-id"]
                             ?? request.Headers["ipp-country-code"] + "/" + request.Headers["ipp-organization-number"];
            Reply(context, 200, "application/json", Mdm(path, request.QueryString["list"], company, body).ToString(Newtonsoft.Json.Formatting.None));
        }

        private static JObject Mdm(string path, string list, string company, string body)
        {
            if (path.Contains("/system/integrationRole/masterDataType/"))
            {
                var type = path.Substring(path.LastIndexOf('/') + 1);
                string role;
                return new JObject { ["integrationRole"] = s_roles.TryGetValue(type, out role) ? role : "NOT_SET" };
            }
            if (path.Contains("/system/nextSnapshotId") || path.Contains("/system/currentSnapshotId"))
            {
                var types = (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                bool next = path.Contains("/nextSnapshotId");
                lock (s_snapshotIds)
                {
                    long max = 0;
                    var current = new JArray();
                    foreach (var type in types)
                    {
                        long id;
                        s_snapshotIds.TryGetValue(company + "|" + type, out id);
                        max = Math.Max(max, id);
                        current.Add(new JObject { ["masterDataTypeName"] = type, ["snapshotId"] = id });
                    }
                    if (!next)
                    {
                        return new JObject { ["masterDataTypeSnapshotIdList"] = current };
                    }
                    foreach (var type in types)
                    {
                        s_snapshotIds[company + "|" + type] = max + 1;
                    }
                    return new JObject { ["snapshotId"] = (max + 1).ToString() };
                }
            }
            if (path.Contains("/masterData/naturalKeyDefinitions/"))
            {
                // No natural keys are defined here, so every entity keeps its own public id.
                return new JObject { ["elements"] = new JArray() };
            }
            if (path.Contains("/masterData/publicIdForNaturalKeys"))
            {
                return new JObject { ["entities"] = new JArray() };
            }
            return new JObject { ["errorMessage"] = "Unknown resource " + path };
        }

        private static string CompanyOf(string path)
        {
            var parts = path.Split('/').ToList();
            int i = parts.IndexOf("company");
            if (i >= 0 && i + 1 < parts.Count) return parts[i + 1];
            i = parts.IndexOf("organisationNumber");
            if (i >= 1 && i + 1 < parts.Count) return parts[i - 1] + "/" + parts[i + 1];
            return null;
        }

        private static string OdpLookup(string soapRequest)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace ws = "com.galbemex.odp.ws";
            var request = XDocument.Parse(soapRequest).Descendants().FirstOrDefault(e => e.Name.LocalName == "requestByCompanyId");
            var serviceType = (string)request?.Element("serviceTypeName");
            // The answer's part is named in the namespace the caller used for its own parts.
            var result = new XElement((request?.Name.Namespace ?? XNamespace.None) + "return");
            if (request?.Element("idCompany") == null)
            {
                result.Add(new XElement("errorCode", 1), new XElement("errorMessage", "idCompany missing"));
            }
            else
            {
                result.Add(new XElement("errorCode", 0), new XElement("errorMessage", ""));
                if (serviceType == "MasterDataRESTService")
                {
                    result.Add(new XElement("serviceInstanceList", new XElement("uri", string.Format("http://127.0.0.1:{0}/mdm", s_port))));
                }
            }
            return new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body",
                new XElement(ws + "getODServicesByCompanyIdResponse", result)))).ToString();
        }

        private static bool Authorized(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"];
            var expected = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(s_user + ":" + s_password));
            return header == expected;
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
