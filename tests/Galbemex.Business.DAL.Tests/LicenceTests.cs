/*
 * Checks that a licence refusal from the licensing service at a fixed local address stops the mail
 * log service and the configuration manager with an ApplicationException that carries the refusal
 * reason. It also checks that a refused check keeps no licence file, and that the client library
 * answers NoLicense when it has no licence file at all. LicensingServiceFixture starts the service
 * once for every test class in the Licensing collection, so these tests share it, and xUnit runs
 * them one after another rather than in parallel. The asserts expect each activation to be
 * answered with LicensingServiceStandIn.RefusalReason.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using Galbemex.Business.DAL.ConfigExtensions;
using Galbemex.Business.MailLog.Connection;
using Galbemex.Business.MailLog.Service.Business;
using Galbemex.Licensing.Client;
using LicensingServer;
using Xunit;

namespace Galbemex.Business.DAL.Tests
{
    /// <summary> The licensing service stand-in on the client library's address, shared by the licence tests. </summary>
    public sealed class LicensingServiceFixture : IDisposable
    {
        /// <summary>
        /// Null when the constructor caught a listener error, which is why Dispose uses the
        /// null-conditional call.
        /// </summary>
        private readonly LicensingServiceStandIn standIn;

        public LicensingServiceFixture()
        {
            try
            {
                // The exception filter passes only listener and socket errors to the empty catch,
                // so any other startup failure still fails the collection.
                standIn = new LicensingServiceStandIn("http://127.0.0.1:8741/");
            }
            catch (Exception exception) when (exception is HttpListenerException || exception is System.Net.Sockets.SocketException)
            {
                // A stand-in started for the run already listens there.
            }
        }

        public void Dispose()
        {
            standIn?.Dispose();
        }
    }

    /// <summary>
    /// Every class marked Collection("Licensing") shares one LicensingServiceFixture, created
    /// before its first test and disposed after its last.
    /// </summary>
    [CollectionDefinition("Licensing")]
    public class LicensingCollection : ICollectionFixture<LicensingServiceFixture>
    {
    }

    [Collection("Licensing")]
    public class LicenceTests
    {
        [Fact]
        public void MailLogService_StopsAtTheLicenceRefusal()
        {
            // The settings give customer ID 7, an empty activation key and sync type MailLog;
            // OpenMappedExeConfiguration reads this file instead of the test host's own config.
            string configPath = Path.Combine(Path.GetTempPath(), "maillog-test.config");
            File.WriteAllText(configPath, "<configuration><appSettings><add key=\"VBExchangeSyncLicenseCustomerID\" value=\"7\" />"
                + "<add key=\"VBExchangeSyncLicenseActivationKey\" value=\"\" /><add key=\"VBExchangeSyncLicenseSyncType\" value=\"MailLog\" /></appSettings></configuration>");
            ConfigManager.Config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configPath }, ConfigurationUserLevel.None);

            // The service is constructed only after ConfigManager.Config points at the file above.
            var refusal = Assert.Throws<ApplicationException>(() => new GalbemexBusinessExchangeSynchronizerMailLogService());

            // The whole message is compared, so any change to its wording or to the result type
            // name Refused fails here.
            Assert.Equal("License invalid, contact support. Reason: " + LicensingServiceStandIn.RefusalReason + ", result type: Refused", refusal.Message);
        }

        [Fact]
        public void Configurator_Activate_StopsAtTheLicenceRefusal()
        {
            // Only the reason is looked for in the message, not its full wording.
            var refusal = Assert.Throws<ApplicationException>(() => new GalbemexBusinessConfigurationManager().Activate("1", string.Empty, "Exchange"));

            Assert.Contains(LicensingServiceStandIn.RefusalReason, refusal.Message);
        }

        [Fact]
        public void CheckLicense_ARefusedActivationIsReturnedAndNoLicenceIsKept()
        {
            var response = LicenseManager.CheckLicense(7, string.Empty, "MailLog");

            Assert.False(response.Result);
            Assert.Equal(LicenseResultType.Refused, response.ResultType);
            Assert.Equal(LicensingServiceStandIn.RefusalReason, response.FailureReason);
            // After the refusal, no licence may exist for the machine name plus the application
            // instance name in the library's local path.
            Assert.False(new ClientLibrary(ConfigManager.GetLocalPath()).LicenseExists(Environment.MachineName + ".Infobridge.Com:" + LicenseManager.LICENSE_APPLICATION_INSTANCE_NAME));
        }

        [Fact]
        public void ClientLibrary_WithoutALicenceCheckReleaseAndImportRefuse()
        {
            // A fresh GUID-named folder guarantees that no licence file is present.
            var library = new ClientLibrary(Path.Combine(Path.GetTempPath(), "no-licence-" + Guid.NewGuid()));

            Assert.Equal(LicenseResultType.NoLicense, library.CheckLicense("Infobridge", "HOST.Infobridge.Com:Test", "MailLog").ResultType);
            Assert.Equal(LicenseResultType.NoLicense, library.ReleaseLicense("HOST.Infobridge.Com:Test").ResultType);
            Assert.False(library.ImportLicenseFile("HOST.Infobridge.Com:Test", "Infobridge").Result);
            // The colon in the instance name becomes an underscore in the licence file name.
            Assert.EndsWith("HOST.Infobridge.Com_Test.lic", library.GetLicenseFilePath("HOST.Infobridge.Com:Test"));
        }
    }
}
