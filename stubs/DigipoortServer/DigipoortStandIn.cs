// Stand-in for Logius' Digipoort delivery (aanlever) and status information services (not
// rebuilt), used by Galbemex.Biv: SOAP over HTTPS on 127.0.0.1 where the TLS handshake demands a
// client certificate issued by the trusted (test) CA. A delivered message gets a kenmerk and the
// statuses of its processing; only the certificate that delivered it may read them. A message
// without content or sender, or an unknown kenmerk, is refused with a SOAP fault "code: text".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace DigipoortServer
{
    public sealed class DigipoortStandIn : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "http://logius.nl/digipoort/koppelvlakservices/1.2/";

        private readonly TcpListener _listener;
        private readonly X509Certificate2 _serverCertificate;
        private readonly X509Certificate2 _trustedIssuer;
        private readonly Dictionary<string, Delivery> _deliveries = new Dictionary<string, Delivery>();

        private sealed class Delivery
        {
            public string Client;
            public List<XElement> Statuses = new List<XElement>();
        }

        public DigipoortStandIn(int port, X509Certificate2 serverCertificate, X509Certificate2 trustedIssuer)
        {
            _serverCertificate = serverCertificate;
            _trustedIssuer = trustedIssuer;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "DigipoortStandIn" }.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }

                ThreadPool.QueueUserWorkItem(_ => Answer(client));
            }
        }

        private bool IsTrusted(X509Certificate certificate)
        {
            if (certificate == null) return false;
            var chain = new X509Chain();
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
            chain.ChainPolicy.ExtraStore.Add(_trustedIssuer);
            return chain.Build(new X509Certificate2(certificate))
                   && chain.ChainElements[chain.ChainElements.Count - 1].Certificate.Thumbprint == _trustedIssuer.Thumbprint;
        }

        private void Answer(TcpClient client)
        {
            using (client)
            using (var ssl = new SslStream(client.GetStream(), false, (sender, certificate, chain, errors) => IsTrusted(certificate)))
            {
                try
                {
                    ssl.AuthenticateAsServer(_serverCertificate, true, SslProtocols.Tls12, false);
                    string path = ReadRequest(ssl, out string body);
                    string clientId = new X509Certificate2(ssl.RemoteCertificate).Thumbprint;
                    int status = 200;
                    XElement reply;
                    try
                    {
                        XElement request = XElement.Parse(body).Element(Soap + "Body").Elements().First();
                        reply = path.EndsWith("/aanleverservice/1.2", StringComparison.Ordinal) ? Deliver(clientId, request)
                            : path.EndsWith("/statusinformatieservice/1.2", StringComparison.Ordinal) ? Statuses(clientId, request)
                            : throw new Refusal("ALS404", "Onbekende dienst " + path);
                    }
                    catch (Refusal refusal)
                    {
                        // The fault's text carries its code; Mono's WCF client cannot read a declared fault
                        // detail from a plain SOAP 1.1 fault, so none is sent.
                        status = 500;
                        reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", refusal.Code + ": " + refusal.Message));
                    }

                    byte[] answer = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", reply)).ToString(SaveOptions.DisableFormatting));
                    byte[] head = Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture,
                        "HTTP/1.1 {0} {1}\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n", status, status == 200 ? "OK" : "Internal Server Error", answer.Length));
                    ssl.Write(head, 0, head.Length);
                    ssl.Write(answer, 0, answer.Length);
                }
                catch (Exception ex) when (ex is IOException || ex is AuthenticationException)
                {
                    // No trusted client certificate, or the client went away.
                }
            }
        }

        private XElement Deliver(string clientId, XElement request)
        {
            XElement message = request.Element(Ns + "aanleverRequest") ?? request;
            string messageType = (string)message.Element(Ns + "berichtsoort");
            string content = (string)message.Element(Ns + "berichtInhoud")?.Element(Ns + "inhoud");
            string sender = (string)message.Element(Ns + "identiteitBelanghebbende")?.Element(Ns + "nummer");
            if (string.IsNullOrEmpty(messageType) || string.IsNullOrEmpty(content) || string.IsNullOrEmpty(sender))
            {
                throw new Refusal("ALS100", "Bericht onvolledig: berichtsoort, inhoud en belanghebbende zijn verplicht");
            }

            string id = Guid.NewGuid().ToString("N").Substring(0, 20);
            DateTime now = DateTime.UtcNow;
            var delivery = new Delivery { Client = clientId };
            // All three statuses are recorded at once when the message is delivered, so a status
            // query sees the whole sequence straight away. The real status information service
            // reports statuses as processing goes on.
            delivery.Statuses.Add(Status(id, sender, "100", "Aanleveren gelukt", now));
            delivery.Statuses.Add(Status(id, sender, "200", "Authenticatie gelukt", now));
            delivery.Statuses.Add(Status(id, sender, "400", "Bericht (" + Convert.FromBase64String(content).Length + " bytes, " + messageType + ") doorgezet", now));
            lock (_deliveries)
            {
                _deliveries[id] = delivery;
            }

            // The answer's part is named in the namespace the request's part came in (qualified or not).
            return new XElement(request.Name.Namespace + "aanleverResponse",
                new XElement(Ns + "kenmerk", id), new XElement(Ns + "berichtsoort", messageType),
                new XElement(Ns + "aanleverkenmerk", (string)message.Element(Ns + "aanleverkenmerk")), new XElement(Ns + "tijdstempelAangeleverd", now));
        }

        private XElement Statuses(string clientId, XElement request)
        {
            XElement query = request.Element(Ns + "getStatussenProcesRequest") ?? request;
            string id = (string)query.Element(Ns + "kenmerk");
            Delivery delivery;
            lock (_deliveries)
            {
                _deliveries.TryGetValue(id ?? string.Empty, out delivery);
            }

            if (delivery == null || delivery.Client != clientId)
            {
                throw new Refusal("STS100", "Onbekend kenmerk " + id);
            }

            return new XElement(request.Name.Namespace + "getStatussenProcesResponse", delivery.Statuses.Select(status => new XElement(status)));
        }

        private static XElement Status(string id, string sender, string code, string description, DateTime time)
        {
            return new XElement(Ns + "StatusResultaat",
                new XElement(Ns + "kenmerk", id),
                new XElement(Ns + "identiteitBelanghebbende", new XElement(Ns + "nummer", sender), new XElement(Ns + "type", "Fi")),
                new XElement(Ns + "statuscode", code), new XElement(Ns + "tijdstempelStatus", time), new XElement(Ns + "statusomschrijving", description));
        }

        private static string ReadRequest(Stream stream, out string body)
        {
            var head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n", StringComparison.Ordinal))
            {
                int b = stream.ReadByte();
                if (b < 0) throw new IOException("Connection closed");
                head.Append((char)b);
            }

            string[] lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            int length = lines.Where(line => line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                .Select(line => int.Parse(line.Substring(15).Trim(), CultureInfo.InvariantCulture)).FirstOrDefault();
            var buffer = new byte[length];
            for (int read = 0; read < length;)
            {
                int count = stream.Read(buffer, read, length - read);
                if (count <= 0) throw new IOException("Connection closed");
                read += count;
            }

            body = Encoding.UTF8.GetString(buffer);
            return lines[0].Split(' ')[1];
        }

        private sealed class Refusal : Exception
        {
            public Refusal(string code, string message) : base(message)
            {
                Code = code;
            }

            public string Code { get; }
        }
    }
}
