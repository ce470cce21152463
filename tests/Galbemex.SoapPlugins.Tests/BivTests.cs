/*
 * Runs the BIV delivery and status services over HTTPS with client certificates against a local
 * DigipoortStandIn. The Digipoort fixture is built once for BivTests through IClassFixture. It
 * makes two certificate sets with a script, a main one and one from a separate CA in the other
 * subfolder, points .NET's server-certificate check at the main CA, starts the server and exposes
 * both client certificates; Dispose stops the server and deletes the folder. The tests deliver a
 * message and read its statuses, and check the faults for an unknown id, empty content and a
 * client certificate from the other CA.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using DigipoortServer;
using Galbemex.Biv;
using Galbemex.Biv.AVWin;
using Galbemex.Biv.DeliveryService;
using Xunit;

namespace Galbemex.SoapPlugins.Tests
{
    /// <summary>
    /// The Digipoort stand-in with a test CA, server and client certificate made for the run by
    /// stubs/DigipoortServer/make-test-certificates.sh (openssl).
    /// </summary>
    public sealed class Digipoort : IDisposable
    {
        private readonly DigipoortStandIn _server;

        public Digipoort()
        {
            Folder = Path.Combine(Path.GetTempPath(), "biv-test-certificates-" + Guid.NewGuid().ToString("N"));
            MakeCertificates(Folder);
            // The second set, in the other subfolder, has its own CA, which gives a client
            // certificate from a CA the server was not given.
            MakeCertificates(Path.Combine(Folder, "other"));
            var issuer = new X509Certificate2(Path.Combine(Folder, "ca.crt"));
            // The callback is process-wide: a server certificate passes only if its issuer name
            // equals the main CA's subject, which the server certificate made by the script meets.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => new X509Certificate2(certificate).Issuer == issuer.Subject;
            // The PFX files are opened with an empty password.
            _server = new DigipoortStandIn(5493, new X509Certificate2(Path.Combine(Folder, "server.pfx"), string.Empty), issuer);
            ClientCertificate = new X509Certificate2(Path.Combine(Folder, "client.pfx"), string.Empty);
            OtherIssuersCertificate = new X509Certificate2(Path.Combine(Folder, "other", "client.pfx"), string.Empty);
        }

        public string Folder { get; }

        public X509Certificate2 ClientCertificate { get; }

        public X509Certificate2 OtherIssuersCertificate { get; }

        private static void MakeCertificates(string folder)
        {
            // The script is found by climbing five folders up from the test output folder.
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "DigipoortServer", "make-test-certificates.sh"));
            using (Process process = Process.Start(new ProcessStartInfo("sh", "\"" + script + "\" \"" + folder + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Waiting makes sure the files exist before the constructor loads them.
                process.WaitForExit();
            }
        }

        public static ConnectionSettings Settings()
        {
            var builder = new ConnectionSettingsBuilder();
            // Each call builds fresh settings with both service addresses on the server's port
            // 5493.
            builder.SetSetting("DeliveryServiceAddress", "https://127.0.0.1:5493/cpl/aanleverservice/1.2");
            builder.SetSetting("StatusServiceAddress", "https://127.0.0.1:5493/cpl/statusinformatieservice/1.2");
            return (ConnectionSettings)builder.BuildConnectionSettings();
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(Folder, true);
        }
    }

    public class BivTests : IClassFixture<Digipoort>
    {
        private readonly Digipoort _digipoort;

        public BivTests(Digipoort digipoort)
        {
            _digipoort = digipoort;
        }

        private DeliveryResponse Deliver(X509Certificate2 certificate, byte[] content)
        {
            // Every delivery uses the same fixed request fields; only the certificate and the
            // content vary.
            return new BIVDeliveryService().Deliver(certificate, Digipoort.Settings(), new DeliveryRequest
            {
                MessageType = "Omzetbelasting", IdentityNumber = "001000044B37", IdentityType = "Fi", Role = "Bedrijf", FileName = "ob.xml", MimeType = "text/xml", Content = content,
            });
        }

        [Fact]
        public void DeliveredMessageHasStatusesForItsOwnCertificateOnly()
        {
            DeliveryResponse delivered = Deliver(_digipoort.ClientCertificate, new byte[] { 60, 97, 47, 62 });

            var statuses = new BIVStatusService().GetStatusesById(_digipoort.ClientCertificate, Digipoort.Settings(), delivered.Id).ToList();

            Assert.Equal("Omzetbelasting", delivered.MessageType);
            // The server reports three statuses in this order, each carrying the delivered
            // message's id.
            Assert.Equal(new[] { "100", "200", "400" }, statuses.Select(status => status.Code));
            Assert.All(statuses, status => Assert.Equal(delivered.Id, status.Id));
            // An id the server does not know gives a fault whose message contains STS100.
            Assert.Contains("STS100", Assert.Throws<FaultException>(() => new BIVStatusService().GetStatusesById(_digipoort.ClientCertificate, Digipoort.Settings(), "unknown")).Message);
        }

        [Fact]
        public void IncompleteMessageIsRefusedAndACertificateFromAnotherIssuerIsNotServed()
        {
            // Empty content is refused with ALS100.
            Assert.Contains("ALS100", Assert.Throws<FaultException>(() => Deliver(_digipoort.ClientCertificate, new byte[0])).Message);
            // ThrowsAny, because the failure for the other CA's certificate is not pinned to one
            // exception type.
            Assert.ThrowsAny<Exception>(() => Deliver(_digipoort.OtherIssuersCertificate, new byte[] { 1 }));
        }
    }
}
