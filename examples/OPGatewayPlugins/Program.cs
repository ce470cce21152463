/*
 * Main picks one of three demos by its first argument and returns that demo's exit code, or 2 with
 * a usage line when the argument is missing or unknown. Amq starts LocalGateway, sends a message
 * through the OP plug-in's sender and waits for QueueReceiver to collect it from the broker.
 * Headers calls the same local gateway through two endpoint behaviors, prints the headers
 * LocalGateway recorded, and checks the signature header with SignatureValid on a certificate from
 * CreateCertificate. Installer drives the certificate and tunnel utilities against two service
 * URLs.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Text;
using Galbemex.Services.CloudLink.Library.Installer;
using Galbemex.Services.InterODG.PluginLibrary;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Shared;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using InterOPG = Galbemex.Services.InterOPG.Shared;

namespace OPGatewayPlugins
{
    /// <summary>080's queue receiver as an application uses it: Process gets each message.</summary>
    public class QueueReceiver : InterOPG.IPPReceiveFromMR_AMQUtility
    {
        /// <summary>
        /// Passes messages from the receiver's Process callback to Amq, which waits on TryTake.
        /// </summary>
        public readonly BlockingCollection<InterOPG.IntegrationMessage> Received = new BlockingCollection<InterOPG.IntegrationMessage>();

        public QueueReceiver(string queueName, string brokerUri) : base(queueName, brokerUri, 1) { }

        public override void Process(InterOPG.IntegrationMessage msg) => Received.Add(msg);
    }

    public static class Program
    {
        public const string GatewayAddress = "http://127.0.0.1:8380/OPGateway/OPGatewayService";

        public static int Main(string[] args)
        {
            // Missing arguments stay null so that each case can put in its own default.
            string arg1 = args.Length > 1 ? args[1] : null, arg2 = args.Length > 2 ? args[2] : null;
            switch (args.FirstOrDefault())
            {
                case "amq": return Amq(arg1 ?? "61616");
                case "headers": return Headers();
                case "installer": return Installer(arg1 ?? "http://127.0.0.1:8281/EjbcaWrapper", arg2 ?? "http://127.0.0.1:8282/TunnelManager");
            }
            Console.WriteLine("Usage: OPGatewayPlugins.exe amq [amqPort] | headers | installer [ejbcaWrapperUrl] [tunnelManagerUrl]");
            return 2;
        }

        /// <summary>
        /// A message through 085's IPPSendToMR_AMQUtility (gateway address from ippOPGConfig, ActiveMQ
        /// port from the gateway's GetOPGInfo) to the broker, processed by 080's receiver.
        /// </summary>
        static int Amq(string amqPort)
        {
            using (LocalGateway.Start(new LocalGateway { AmqPort = amqPort }, GatewayAddress))
            {
                var sender = new IPPSendToMR_AMQUtility();
                // The receiver reads the queue named by the sender's SendQueue followed by its
                // InstanceName, on a failover URI around the same port that LocalGateway reports.
                var receiver = new QueueReceiver(sender.SendQueue + sender.InstanceName, "failover:(tcp://127.0.0.1:" + amqPort + ")");
                receiver.Open();
                var context = new MessageContext
                {
                    MessageID = Guid.NewGuid().ToString(), CompanyID = 42, ProtocolMessageType = "Order", PayloadMessageType = "xml",
                    ApplicationDefinedProperties = new ApplicationCustomProperties { new CustomProperty("Customer", "Example AB") }
                };
                string[] ids = sender.SendTransactedMessages(new[] { new IntegrationMessage(context, "Hello from the OP plug-in") });
                Console.WriteLine("Sent {0} to {1} on port {2} as {3}", context.MessageID, sender.SendQueue, sender.AMQPort, ids[0]);
                // Waits up to 15 seconds; got is false if nothing arrived.
                bool got = receiver.Received.TryTake(out var msg, 15000);
                System.Threading.Thread.Sleep(1000); // lets the consumer commit the message before the receiver closes
                receiver.Close();
                // Checked only after Close, so the receiver is closed whether or not a message
                // came.
                if (!got)
                {
                    Console.WriteLine("Nothing received");
                    return 1;
                }
                var c = msg.MsgContext;
                Console.WriteLine("Processed \"{0}\" IdMessage={1} IdCompany={2} ProtocolMessageType={3} Customer={4}", msg.MessageBody, c.MessageID, c.CompanyID,
                    c.ProtocolMessageType, c.ApplicationDefinedProperties?.FirstOrDefault(p => p.Key == "Customer")?.Value);
                return 0;
            }
        }

        /// <summary>A self-signed certificate with its private key (the client certificate of 079's behavior).</summary>
        public static X509Certificate2 CreateCertificate(string subject)
        {
            // Subject and issuer are the same name, and the certificate is signed with its own
            // private key; the serial number is the current tick count, and validity runs from one
            // day before to one day after now, in UTC.
            var keys = SecurityUtil.GenerateRSAKeyPair();
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetSubjectDN(new X509Name(subject));
            generator.SetIssuerDN(new X509Name(subject));
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddDays(1));
            generator.SetPublicKey(keys.Public);
            var certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private));
            // The BouncyCastle certificate is re-read from its DER encoding into an
            // X509Certificate2 before being paired with its private key.
            return SecurityUtil.GetPfxFileBytes(keys.Private, new X509Certificate2(certificate.GetEncoded()), "example", "client");
        }

        /// <summary>True when the signature header is the certificate header's key signing the text (SHA256 with RSA).</summary>
        public static bool SignatureValid(string base64Certificate, string base64Signature, string text)
        {
            // Both inputs are Base64, one holding the certificate's DER encoding and the other the
            // raw signature; a malformed string throws FormatException.
            var certificate = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(base64Certificate));
            var verifier = SignerUtilities.GetSigner("SHA256WITHRSA");
            // Passing false sets the signer to verify with the public key, and the text is checked
            // as its UTF-8 bytes.
            verifier.Init(false, certificate.GetPublicKey());
            byte[] data = Encoding.UTF8.GetBytes(text);
            verifier.BlockUpdate(data, 0, data.Length);
            return verifier.VerifySignature(Convert.FromBase64String(base64Signature));
        }

        static void Print(string title, System.Collections.Generic.Dictionary<string, string> headers)
        {
            Console.WriteLine(title);
            // Headers print sorted by name; a value longer than 60 characters is cut to 57 plus
            // ..., so a 100-character value prints as 60.
            foreach (var h in headers.OrderBy(h => h.Key))
                Console.WriteLine("  {0}: {1}", h.Key, h.Value.Length > 60 ? h.Value.Substring(0, 57) + "..." : h.Value);
        }

        /// <summary>085's IPPOPPluginBehavior and 079's IPPInterODGBehavior on WCF calls to the local gateway service.</summary>
        static int Headers()
        {
            var gateway = new LocalGateway();
            using (LocalGateway.Start(gateway, GatewayAddress))
            {
                var op = new OPGatewayServiceClient(new BasicHttpBinding(), new EndpointAddress(GatewayAddress));
                // The OP behavior goes on this client, and two calls are made so that both
                // recorded calls can be printed side by side.
                op.Endpoint.Behaviors.Add(new IPPOPPluginBehavior(new IntegrationContext("ERP", "5566778899", "SE", "Accounting", "Invoices", "1.0") { LogContentEncrypted = true }));
                op.GetOPGInfo(new OPGInfoRequest());
                op.GetOPGInfo(new OPGInfoRequest());
                // Calls fills in call order, so indexes 0 and 1 are the two OP calls and index 2
                // is the InterODG call further down.
                Print("OP plug-in call 1:", gateway.Calls[0]);
                Print("OP plug-in call 2:", gateway.Calls[1]);

                var certificate = CreateCertificate("CN=Example client, O=Example");
                // The signed text is ERPCustomer, the first value of the InterODG context, which
                // SignatureValid later checks against the ipp-app-type-of-customer header.
                byte[] signed = SecurityUtil.SignStringBouncyCastle(certificate, Encoding.UTF8.GetBytes("ERPCustomer"));
                var od = new OPGatewayServiceClient(new BasicHttpBinding(), new EndpointAddress(GatewayAddress));
                od.Endpoint.Behaviors.Add(new IPPInterODGBehavior(new InterOPG.ODGIntegrationContext("ERPCustomer", "ERP", "Accounting", 42, "Invoices", "1.0"), certificate, signed));
                // The call and the reply request id read both run within this scope's
                // OperationContext on od's channel; ?? prints (none) when there is no id.
                using (new OperationContextScope(od.InnerChannel))
                {
                    od.GetOPGInfo(new OPGInfoRequest());
                    Console.WriteLine("InterODG reply request id: " + (Galbemex.Services.InterODG.PluginLibrary.IPPRouteUtility.GetClientCallRequestReplyID() ?? "(none)"));
                }
                var call = gateway.Calls[2];
                Print("InterODG plug-in call:", call);
                // The dictionary indexer throws KeyNotFoundException if any of these three headers
                // was not recorded; the header names are used exactly as sent.
                Console.WriteLine("Signature of ipp-app-type-of-customer valid: " + SignatureValid(call["ipp-cetificate"], call["ipp-signature"], call["ipp-app-type-of-customer"]));
            }
            return 0;
        }

        /// <summary>075's CertificateUtility and TunnelManagerUtility against the EJBCA wrapper and TunnelManager stand-ins.</summary>
        static int Installer(string ejbcaUrl, string tunnelManagerUrl)
        {
            // CertificateUtility's calls below run in order: ping, version check, root
            // certificates, session start, customer list, then session close and channel close.
            var certificates = new CertificateUtility(new ProxyClientContext(new Uri(ejbcaUrl)), new Galbemex.Services.CloudLink.Library.Installer.CertificateRequest("installer@example.com", "secret", "LIC-1"));
            Console.WriteLine("Ping EJBCA wrapper: " + certificates.PingEJBCAWrapper());
            certificates.CheckOpgVersion();
            Console.WriteLine("Root certificates: " + certificates.GetRootCertificates().Count);
            Console.WriteLine("Session started: " + certificates.StartSession());
            try
            {
                certificates.GetCustomersList();
            }
            catch (Galbemex.Services.MGOPGCommon.Shared.Exceptions.IPPException e)
            {
                // The licence server refuses every licence key: the installation stops here.
                Console.WriteLine("Licence key refused: {0} {1}", e.ErrorCode, e.Message);
            }
            // Reached after the catch, so the session and channel close whether or not the
            // customer list was refused; any other exception skips them.
            certificates.CloseSession();
            certificates.CloseChannel();
            // The tunnel manager gets its own utility and proxy context on the second URL.
            Console.WriteLine("Ping TunnelManager: " + new TunnelManagerUtility(new ProxyClientContext(new Uri(tunnelManagerUrl))).PingTunnelManager());
            return 0;
        }
    }
}
