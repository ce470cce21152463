using System;
using System.IO;
using Galbemex.Services.CloudLink.Library.Installer;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.InstallerClients.EJBCARef;
using Galbemex.Services.OPGateway.InstallerClients.TunnelManagerRef;
using Galbemex.Services.OPGateway.Shared;
using CloudLinkInstallerServices;
using Xunit;

namespace Galbemex.Services.OPGateway.Messaging.Tests
{
    public class InstallerTests
    {
        const string Ejbca = "http://127.0.0.1:8393/EjbcaWrapper", TunnelManagerAddress = "http://127.0.0.1:8394/TunnelManager";

        static CertificateUtility Certificates(string password, string licence) =>
            new CertificateUtility(new ProxyClientContext(new Uri(Ejbca)), new Galbemex.Services.CloudLink.Library.Installer.CertificateRequest("installer@example.com", password, licence));

        [Fact]
        public void CertificateAndTunnelJobsRunAgainstTheStandIns()
        {
            var wrapper = new EjbcaWrapperService();
            var tm = new TunnelManagerService();
            using (Program.Host(wrapper, typeof(EjbcaWrapper), Ejbca))
            using (Program.Host(tm, typeof(TunnelManager), TunnelManagerAddress))
            {
                var certificates = Certificates("secret", "LIC-1");
                Assert.True(certificates.PingEJBCAWrapper());
                certificates.CheckOpgVersion();
                Assert.Equal("8.6", wrapper.LastOpgVersion);
                Assert.Single(certificates.GetRootCertificates());
                var credentials = certificates.GetCertificate(0);
                Assert.Equal(1001, certificates.CustomerId);
                Assert.Contains("CN=" + credentials.OPGCertKeyPair.OPGID, credentials.PfxCertificate.Subject);

                var tunnels = new TunnelManagerUtility(new ProxyClientContext(new Uri(TunnelManagerAddress)), credentials);
                Assert.True(tunnels.PingTunnelManager());
                var details = tunnels.GetTunnelDetails("A", "OPGateway");
                Assert.Equal(("127.0.0.1", 8181, 20000), (details.SSHHost, details.SSHPort, details.RemoteSSHPort));
                string config = Path.GetTempFileName();
                tunnels.WriteSshConfigurationFile(config, "key", "hosts", details.SSHPort);
                Assert.Equal("Port 8181", File.ReadAllLines(config)[0]);
                Assert.Equal(new[] { "instance-1" }, tunnels.GetOPApplicationInstancesBehindOPG());
                tunnels.RemoveOPGTunnelData(false);
                Assert.Empty(tm.Tunnels);
                Assert.Empty(tm.Instances); // removed with the tunnel: there were instances behind the gateway
            }
        }

        [Fact]
        public void SessionAndCustomerChoiceFollowTheWrapperAnswers()
        {
            using (Program.Host(new EjbcaWrapperService(), typeof(EjbcaWrapper), Ejbca))
            {
                Assert.False(Certificates("wrong", "LIC-2").StartSession());
                var certificates = Certificates("secret", "LIC-2");
                Assert.Equal(2, certificates.GetCustomersList().Length);
                Assert.Equal("123", Assert.Throws<IPPException>(() => certificates.GetCertificate(0)).ErrorCode);
                Assert.Equal("122", Assert.Throws<IPPException>(() => certificates.GetCertificate(999)).ErrorCode);
                certificates.GetCertificate(1002);
                Assert.Equal(1002, certificates.CustomerId);
            }
        }
    }
}
