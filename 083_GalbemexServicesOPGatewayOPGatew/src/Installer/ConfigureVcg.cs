/*
 * Gives an existing gateway folder its credentials by driving NewInstallData through the same
 * steps an install uses. GetCustomers checks the user, builds the install data in certificate-only
 * mode and returns the customer list. Configure builds it in full mode and reuses the OPGID
 * already in the gateway's config. It then runs the steps in the order each one depends on and
 * writes OPGID, server and remote_port back to that config. The process-wide GlobalDataStore log
 * is pointed at this object's Logger while the data is built.
 */
using System.Configuration;
using System.IO;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.OPGatewayService.MultiInstance;
using Galbemex.Services.OPGateway.Shared;
using ODPCustomer = Galbemex.Services.CloudLink.Library.Installer.ODPCustomer;

namespace InstallerShared
{
    /// <summary>
    /// Gives a gateway installed without credentials its credentials, as an install does: the
    /// certificate from the Certificate Manager and the tunnel from the Tunnel Manager, saved in the
    /// gateway's folder and config. The gateway keeps its id; it must start again to use them.
    /// </summary>
    public class ConfigureVcg
    {
        /// <summary>
        /// The gateway's own config file inside opgPath; Configure reads OPGID from it and writes
        /// the tunnel settings back to it.
        /// </summary>
        private const string ConfigFileName = "Galbemex.Services.OPGateway.OPGatewayService.exe.Config";

        public ILibLogger Logger { get; set; } = new DefaultILibLogger();

        public ODPCustomer[] GetCustomers(VCGGetCustomersRequest request, string opgPath)
        {
            CheckUser(request.UserName, request.Password);
            // Certificate-only mode lets TM_ENDPOINT be missing or invalid, since only the
            // customer list is fetched.
            return CreateInstallData(request.UserName, request.Password, request.LicenseKey, opgPath, true).GetCustomersWrapper();
        }

        public void Configure(VCGConfigurationRequest request, string opgPath, string opgCertPath, string opgCertPass)
        {
            CheckUser(request.UserName, request.Password);
            var data = CreateInstallData(request.UserName, request.Password, request.LicenseKey, opgPath, false);
            var config = ConfigUtil.MapConfigFile(Path.Combine(opgPath, ConfigFileName));
            // The existing OPGID is handed to GetCertificate so the gateway keeps its id.
            data.GivenOPGID = ConfigUtil.GetSettingsElement(config, "OPGID");
            data.GivenCertPath = opgCertPath;
            data.GivenCertPass = opgCertPass;
            data.InstallDir = opgPath;
            data.CheckConnectionInstallWrapperTM();
            data.AddRootCertif();
            // Customers must be loaded before GetCertificate, because CustomerId falls back to the
            // only customer when none is given.
            data.GetCustomersWrapper();
            // An ODPCustomerID of 0 or less becomes null, and therefore 0, so the user's single
            // customer is used when there is exactly one.
            data.SetCustomerId(request.ODPCustomerID > 0 ? request.ODPCustomerID.ToString() : null);
            data.GetCertificate();
            // An empty instance name keeps the files in opgPath itself, not in a named instance.
            data.SaveOPGID(string.Empty);
            data.WriteSSHPrivateKey();
            data.RemoveEveryonePermForSSHKey();
            data.AddOPGCertWinStore(string.Empty);
            // CreateTMUtility needs the Credentials from GetCertificate, and GetAndSetTMData needs
            // the utility, so these three steps keep this order.
            data.CreateTMUtility();
            data.GetAndSetTMData(string.Empty);

            ConfigUtil.SaveOrAddSettingsElement(config, "OPGID", data.Properties.GetProperty("OPGID"));
            // REMOTEHOST is "OPGID@host", as GetAndSetTMData builds it.
            ConfigUtil.SaveOrAddSettingsElement(config, "server", data.Properties.GetProperty("REMOTEHOST"));
            ConfigUtil.SaveOrAddSettingsElement(config, "remote_port", data.Properties.GetProperty("REMOTEPORT"));
            // Minimal mode writes only the settings that changed.
            config.Save(ConfigurationSaveMode.Minimal);
            Logger.Log(LogLevel.Info, "Configured VCG " + data.Properties.GetProperty("OPGID"));
        }

        private static void CheckUser(string userName, string password)
        {
            // Both missing values throw with code 123, before any network call is made.
            if (string.IsNullOrEmpty(userName))
            {
                throw new IPPException("123", "email  is null or empty.");
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new IPPException("123", "password  is null or empty.");
            }
        }

        private NewInstallData CreateInstallData(string userName, string password, string licenseKey, string opgPath, bool certificateOnly)
        {
            // The store is a singleton, so this also redirects the log used by every later
            // GlobalDataStore and progress call.
            GlobalDataStore.Instance.Log = Logger;
            var data = new NewInstallData
            {
                Properties = new Properties(),
                WixFolder = opgPath,
                UserEmail = userName,
                UserPassword = password,
                LicenseKey = licenseKey,
                OPGInstallerConfig = Path.Combine(opgPath, "OPGInstaller.config"),
            };
            // A proxy saved in the folder is copied into the properties, because
            // SetConnectionSettingsAndInstallUris reads the proxy only from there.
            var proxy = Galbemex.Services.OPGateway.Shared.HttpProxyHelper.ReadProxyValues(opgPath);
            if (proxy != null)
            {
                HttpProxyHelper.SetConnectionSettingsToProperties(proxy, data.Properties);
            }

            // The installer config must be read first: it sets the WRAPPER_ENDPOINT and
            // TM_ENDPOINT properties that the next step parses.
            data.GetInstallerConfig();
            data.SetConnectionSettingsAndInstallUris(certificateOnly);
            return data;
        }
    }
}
