/*
 * Runs the installer's certificate steps against local WCF hosts of the EJBCA wrapper and the
 * tunnel manager. A wrong password fails to start a session. The right one pings, reports its
 * version, gets one root certificate and starts a session. After that, both the customer list and
 * the certificate call fail with error code 120, and nothing is issued.
 */
using System;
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

        /// <summary>
        /// Each call builds a new CertificateUtility, so the session refused with the wrong
        /// password stays apart from the one that follows.
        /// </summary>
        static CertificateUtility Certificates(string password, string licence) =>
            new CertificateUtility(new ProxyClientContext(new Uri(Ejbca)), new Galbemex.Services.CloudLink.Library.Installer.CertificateRequest("installer@example.com", password, licence));

        [Fact]
        public void InstallerJobStopsAtTheLicenceRefusal()
        {
            var wrapper = new EjbcaWrapperService();
            using (Program.Host(wrapper, typeof(EjbcaWrapper), Ejbca))
            using (Program.Host(new TunnelManagerService(), typeof(TunnelManager), TunnelManagerAddress))
            {
                Assert.False(Certificates("wrong", "LIC-1").StartSession());
                var certificates = Certificates("secret", "LIC-1");
                Assert.True(certificates.PingEJBCAWrapper());
                certificates.CheckOpgVersion();
                // CheckOpgVersion sends the version to the wrapper, which records the last one it
                // received.
                Assert.Equal("8.6", wrapper.LastOpgVersion);
                Assert.Single(certificates.GetRootCertificates());
                Assert.True(certificates.StartSession());
                // The licence server refuses the key: no customers, so no certificate is issued.
                Assert.Equal("120", Assert.Throws<IPPException>(() => certificates.GetCustomersList()).ErrorCode);
                Assert.Equal("120", Assert.Throws<IPPException>(() => certificates.GetCertificate(0)).ErrorCode);
                Assert.Empty(wrapper.Issued);
                Assert.True(new TunnelManagerUtility(new ProxyClientContext(new Uri(TunnelManagerAddress))).PingTunnelManager());
            }
        }
    }
}
