/*
 * Runs the credential steps of a gateway install and the matching removal steps. NewInstallData
 * passes values between its steps through the Properties bag and its own fields.
 * GetInstallerConfig sets the endpoints, and SetConnectionSettingsAndInstallUris creates the
 * certificate client that the root, customer and certificate steps use. GetCertificate yields the
 * Credentials that the file, store and Tunnel Manager steps need, and DeleteTunnelIfError undoes
 * the tunnel and certificate. UninstallData needs CreateTMProxy before
 * SetUninstallOPGInstanceListTunnelUtility, and that before PingTM or any instance's RemoveTMData.
 * HttpProxyHelper moves proxy settings between ConnectionSettings, installer properties and a
 * config file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Services.CloudLink.Library.Installer;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using InstallerInterfaces;
using InstallerShared;
using IntegrationConstants = Galbemex.Services.OPGateway.Shared.IntegrationConstants;
using CertificateRequest = Galbemex.Services.CloudLink.Library.Installer.CertificateRequest;
using ODPCustomer = Galbemex.Services.CloudLink.Library.Installer.ODPCustomer;

namespace Galbemex.Services.OPGateway.OPGatewayService.MultiInstance
{
    /// <summary>
    /// Reports the steps of an install run; on the command line they go to the install log.
    /// </summary>
    public class ReportProgressInstall
    {
        /// <summary>
        /// Writes at Info level to whatever logger the shared store holds at the time of the call.
        /// </summary>
        public void ReportProgress(string step)
        {
            GlobalDataStore.Instance.Log.Log(LogLevel.Info, step);
        }
    }

    /// <summary>
    /// The steps that give a gateway instance its credentials: the installer configuration
    /// (OPGInstaller.config: WrapperEndpoint/EjbcaWrapperPort, TunnelManagerEndpoint/TunnelManagerPort),
    /// the customer, the certificate from the Certificate Manager and the tunnel from the Tunnel
    /// Manager, saved into the instance folder.
    /// </summary>
    public class NewInstallData
    {
        /// <summary>
        /// Null until SetConnectionSettingsAndInstallUris runs; AddRootCertif, GetCustomersWrapper
        /// and GetCertificate dereference it, so they must come after that step.
        /// </summary>
        private CertificateUtility m_certificateUtility;
        /// <summary>
        /// Set only by CreateTMUtility; DeleteTunnelIfError treats null as "the tunnel was never
        /// requested".
        /// </summary>
        private TunnelManagerUtility m_tunnelManagerUtility;
        private ODPCustomer[] m_customers;
        /// <summary>
        /// 0 means no customer given. CustomerId then takes the single loaded customer: with one
        /// customer of Id 7 it gives 7, with two customers it stays 0, and a given 5 stays 5.
        /// </summary>
        private long m_customerId;

        public IProperties Properties { get; set; }
        public string WixFolder { get; set; }
        public string InstallDir { get; set; }
        public string OPGInstallerConfig { get; set; }
        public string UserEmail { get; set; }
        public string UserPassword { get; set; }
        public string LicenseKey { get; set; }
        public string GivenOPGID { get; set; }
        public string GivenCertPath { get; set; }
        public string GivenCertPass { get; set; }
        public ReportProgressInstall ReportProgressWorker { get; set; } = new ReportProgressInstall();
        public ConnectionSettings ConnectionSettings { get; private set; }
        public OpgCredentials Credentials { get; private set; }
        public TunnelDetails Tunnel { get; private set; }

        /// <summary>The chosen customer: the one given, or the only one the user has.</summary>
        public long CustomerId => m_customerId > 0 || m_customers == null || m_customers.Length != 1 ? m_customerId : m_customers[0].Id;

        /// <summary>
        /// Depends on InstallDir being set: "C:\G" gives "C:\G\OpenSSH\bin".
        /// </summary>
        private string SshFolder => Path.Combine(InstallDir, "OpenSSH", "bin");

        public void GetInstallerConfig()
        {
            // A missing file fails with 101 before any parsing.
            if (!File.Exists(OPGInstallerConfig))
            {
                throw new IPPException("101", "Error finding the installer configuration file. Make sure is placed in same folder as CloudGatewayService.msi.");
            }

            var doc = ConfigUtil.LoadConfigDocumentAsXML(OPGInstallerConfig);
            // The wrapper and Tunnel Manager endpoints are required (ExtractEndpoint throws 101
            // without them). The update endpoint is optional and is stored as empty, which makes
            // CheckConnectionInstallVU skip it.
            Properties.SetProperty("WRAPPER_ENDPOINT", GlobalDataStore.Instance.ExtractEndpoint(doc, "EjbcaWrapperPort", "WrapperEndpoint"));
            Properties.SetProperty("TM_ENDPOINT", GlobalDataStore.Instance.ExtractEndpoint(doc, "TunnelManagerPort", "TunnelManagerEndpoint"));
            Properties.SetProperty("VU_ENDPOINT", GlobalDataStore.GetAppSetting(doc, "UpdateStaticEndpoint") ?? string.Empty);
            ReportProgressWorker.ReportProgress("Read " + OPGInstallerConfig);
        }

        /// <summary>
        /// The proxy from the properties (PROXYISUSED, ...) and the Certificate Manager's client;
        /// unless only the certificate is wanted, the Tunnel Manager's address must be valid too.
        /// </summary>
        public void SetConnectionSettingsAndInstallUris(bool certificateOnly)
        {
            // The proxy comes only from the properties, so callers must set the PROXY* properties
            // before this step.
            ConnectionSettings = InstallerShared.HttpProxyHelper.GetConnectionSettingsFromProperties(Properties);
            OPGateway.Shared.HttpProxyHelper.SetHttpProxyData(ConnectionSettings);
            // The Uri constructor throws if WRAPPER_ENDPOINT is not a valid absolute address,
            // whatever certificateOnly is.
            m_certificateUtility = new CertificateUtility(new ProxyClientContext(new Uri(Properties.GetProperty("WRAPPER_ENDPOINT"))),
                new CertificateRequest(UserEmail, UserPassword, LicenseKey)) { Logger = GlobalDataStore.Instance.Log };
            // Full installs fail early with 122 on a bad TM_ENDPOINT instead of later in
            // CreateTMUtility.
            if (!certificateOnly && !Uri.IsWellFormedUriString(Properties.GetProperty("TM_ENDPOINT"), UriKind.Absolute))
            {
                throw new IPPException("122", "TM_ENDPOINT has an invalid value.");
            }
        }

        public void CheckConnectionInstallWrapperTM()
        {
            // The Certificate Manager is checked before the Tunnel Manager, so an unreachable
            // Certificate Manager reports 116 even if both are down.
            GlobalDataStore.Instance.CheckConnectionInstall(new Uri(Properties.GetProperty("WRAPPER_ENDPOINT")), "116", "Could not connect to Certificate Manager.", ConnectionSettings);
            GlobalDataStore.Instance.CheckConnectionInstall(new Uri(Properties.GetProperty("TM_ENDPOINT")), "117", "Could not connect to Tunnel Manager.", ConnectionSettings);
        }

        /// <summary>The update server is checked only when the installer config names one.</summary>
        public void CheckConnectionInstallVU()
        {
            var endpoint = Properties.GetProperty("VU_ENDPOINT");
            if (!string.IsNullOrEmpty(endpoint))
            {
                GlobalDataStore.Instance.CheckConnectionInstall(new Uri(endpoint), "127", "Could not connect to Galbemex Update Static.", ConnectionSettings);
            }
        }

        public void AddRootCertif()
        {
            // Each root arrives as a base64 string and is decoded into a certificate before it is
            // added to the trusted store.
            foreach (var root in m_certificateUtility.GetRootCertificates())
            {
                m_certificateUtility.AddGalbemexRootCertificateInTrustedStore(new X509Certificate2(Convert.FromBase64String(root)));
            }

            ReportProgressWorker.ReportProgress("Added the root certificates");
        }

        public ODPCustomer[] GetCustomersWrapper()
        {
            // Kept so that CustomerId can pick the single customer later.
            m_customers = m_certificateUtility.GetCustomersList();
            return m_customers;
        }

        public void SetCustomerId(string customerId)
        {
            // Null or empty gives 0, and "12" gives 12; non-numeric text makes Convert.ToInt64
            // throw.
            m_customerId = string.IsNullOrEmpty(customerId) ? 0 : Convert.ToInt64(customerId, CultureInfo.InvariantCulture);
        }

        public void GetCertificate()
        {
            // The resolved CustomerId, the given OPGID and any given certificate file go to the
            // utility. CUSTOMERID is then read back from the utility, not from the value passed
            // in.
            Credentials = m_certificateUtility.GetCertificate(CustomerId, GivenOPGID, GivenCertPath, GivenCertPass);
            Properties.SetProperty("OPGID", Credentials.OPGCertKeyPair.OPGID);
            Properties.SetProperty("CUSTOMERID", m_certificateUtility.CustomerId.ToString(CultureInfo.InvariantCulture));
            ReportProgressWorker.ReportProgress("Got the certificate of VCG " + Credentials.OPGCertKeyPair.OPGID);
        }

        /// <summary>
        /// Saves the certificate with its key (OPGCert.pfx) and the base64 certificate (cert_bytes)
        /// in the instance folder.
        /// </summary>
        public void SaveOPGID(string instanceName)
        {
            // CreateDirectory does nothing if the folder exists, so a rerun writes over the files
            // in place.
            Directory.CreateDirectory(InstallDir);
            Credentials.SavePfxCertificate(Path.Combine(InstallDir, "OPGCert.pfx"));
            File.WriteAllBytes(Path.Combine(InstallDir, "cert_bytes"), Credentials.Base64PublicCertificate);
            // A null instance name is stored as empty.
            Properties.SetProperty("INSTANCENAME", instanceName ?? string.Empty);
        }

        public void WriteSSHPrivateKey()
        {
            Directory.CreateDirectory(SshFolder);
            // The key path id_rsa1 under SshFolder is the same one that
            // RemoveEveryonePermForSSHKey, GetAndSetTMData and UninstallOpgInstance build.
            Credentials.OPGCertKeyPair.SaveSSHPrivateKey(Path.Combine(SshFolder, "id_rsa1"));
        }

        public void RemoveEveryonePermForSSHKey()
        {
            // Needs the key file that WriteSSHPrivateKey wrote, so it runs after that step.
            SshTunnel.ChangeFilePermisions(Path.Combine(SshFolder, "id_rsa1"));
        }

        public void AddOPGCertWinStore(string instanceName)
        {
            // The certificate goes into LocalMachine\My; the uninstall and undo steps remove it
            // from there by thumbprint.
            Credentials.AddPfxCertificateInStore(StoreName.My, StoreLocation.LocalMachine);
            ReportProgressWorker.ReportProgress("Added the certificate of VCG " + instanceName + " to the machine store");
        }

        public void CreateTMUtility()
        {
            // Needs both TM_ENDPOINT and the Credentials from GetCertificate.
            m_tunnelManagerUtility = new TunnelManagerUtility(new ProxyClientContext(new Uri(Properties.GetProperty("TM_ENDPOINT"))), Credentials) { Logger = GlobalDataStore.Instance.Log };
        }

        /// <summary>
        /// Asks the Tunnel Manager for this gateway's tunnel and writes the SSH configuration and
        /// the server's public key (known_hosts) beside the key.
        /// </summary>
        public void GetAndSetTMData(string instanceName)
        {
            // Assigned again so the utility uses the current Credentials even if they were
            // replaced after CreateTMUtility.
            m_tunnelManagerUtility.Credentials = Credentials;
            // The service name is "OPGatewayService" plus the instance name: "" gives
            // "OPGatewayService" and "B" gives "OPGatewayServiceB".
            Tunnel = m_tunnelManagerUtility.GetTunnelDetails(instanceName, "OPGatewayService" + instanceName);
            Directory.CreateDirectory(SshFolder);
            var knownHosts = Path.Combine(SshFolder, "known_hosts");
            // known_hosts is written before ssh_config, which names it along with the key and the
            // local port.
            Tunnel.SaveSSHServerPublicKey(knownHosts);
            m_tunnelManagerUtility.WriteSshConfigurationFile(Path.Combine(SshFolder, "ssh_config"), Path.Combine(SshFolder, "id_rsa1"), knownHosts, Tunnel.SSHPort);
            Properties.SetProperty("ODGHOST", Tunnel.SSHHost);
            Properties.SetProperty("SSHPORT", Tunnel.SSHPort.ToString(CultureInfo.InvariantCulture));
            Properties.SetProperty("REMOTEPORT", Tunnel.RemoteSSHPort.ToString(CultureInfo.InvariantCulture));
            // An OPGID "abc" and host "host1" give "abc@host1"; ConfigureVcg saves this as the
            // server setting.
            Properties.SetProperty("REMOTEHOST", string.Format(CultureInfo.InvariantCulture, "{0}@{1}", Credentials.OPGCertKeyPair.OPGID, Tunnel.SSHHost));
            ReportProgressWorker.ReportProgress("Got the tunnel to " + Tunnel.SSHHost);
        }

        /// <summary>
        /// Undoes a failed install: the tunnel the Tunnel Manager gave, and the certificate.
        /// </summary>
        public void DeleteTunnelIfError()
        {
            // Without Credentials or a Tunnel Manager client the run stopped before the tunnel
            // step, and nothing is undone.
            if (Credentials == null || m_tunnelManagerUtility == null)
            {
                return;
            }

            // Any failure is logged at Error level and swallowed, so the undo never throws to its
            // caller.
            try
            {
                m_tunnelManagerUtility.Credentials = Credentials;
                m_tunnelManagerUtility.RemoveOPGTunnelData(false);
                // The certificate is removed only after the tunnel removal returns; if that
                // removal throws, the certificate stays in the store.
                CertificatesClass.DeleteCertificate(StoreLocation.LocalMachine, StoreName.My, X509FindType.FindByThumbprint, Credentials.PfxCertificate.Thumbprint);
            }
            catch (Exception e)
            {
                GlobalDataStore.Instance.Log.Log(LogLevel.Error, "Could not undo the install", e);
            }
        }
    }

    /// <summary>
    /// Removes gateway instances: their tunnel data at the Tunnel Manager, send queues,
    /// certificates and files.
    /// </summary>
    public class UninstallData
    {
        /// <summary>
        /// Set by CreateTMProxy and shared by every instance's Tunnel Manager utility.
        /// </summary>
        private ProxyClientContext m_tunnelManagerContext;

        public IProperties Properties { get; set; }

        public List<UninstallOpgInstance> UninstallOPGInstancesList { get; set; } = new List<UninstallOpgInstance>();

        public void CreateTMProxy(string opgExeDir)
        {
            // The Tunnel Manager address comes from OPGInstaller.config in the executable's
            // folder; a missing endpoint throws 101.
            var doc = ConfigUtil.LoadConfigDocumentAsXML(Path.Combine(opgExeDir, "OPGInstaller.config"));
            m_tunnelManagerContext = new ProxyClientContext(new Uri(GlobalDataStore.Instance.ExtractEndpoint(doc, "TunnelManagerPort", "TunnelManagerEndpoint")));
        }

        public void SetUninstallOPGInstanceListTunnelUtility()
        {
            foreach (var instance in UninstallOPGInstancesList)
            {
                // Each instance gets its own utility, with its own credentials, over the one
                // shared context.
                instance.TunnelUtility = new TunnelManagerUtility(m_tunnelManagerContext, instance.Credentials) { Logger = GlobalDataStore.Instance.Log };
            }
        }

        public void PingTM()
        {
            // Only the first instance's utility pings; with an empty list nothing is checked.
            if (UninstallOPGInstancesList.Count > 0 && !UninstallOPGInstancesList[0].TunnelUtility.PingTunnelManager())
            {
                throw new IPPException("117", "Could not connect to Tunnel Manager.");
            }
        }

        public void CheckMSMQAndrTryStart()
        {
            var msmq = new MSMQUtilService(GlobalDataStore.Instance.Log);
            // The service is started only when it is installed and stopped; any error is logged as
            // a warning, and the run goes on.
            TryStart(msmq.IsMSMQServiceInstalled, msmq.IsMSMQServiceStopped, msmq.StartMSMQService, "MSMQ");
        }

        public void CheckAMQAndrTryStart()
        {
            var amq = new ActiveMQUtilService(GlobalDataStore.Instance.Log);
            TryStart(amq.IsActiveMQServiceInstalled, amq.IsActiveMQServiceStopped, amq.StartActiveMQService, "ActiveMQ");
        }

        private static void TryStart(Func<bool> installed, Func<bool> stopped, Action start, string name)
        {
            try
            {
                if (installed() && stopped())
                {
                    start();
                }
            }
            catch (Exception e)
            {
                GlobalDataStore.Instance.Log.Log(LogLevel.Warning, "Could not check " + name + " service", e);
            }
        }

        /// <summary>The instance folder and everything in it.</summary>
        public void DeleteOPGRemainingFiles(string instanceFolder)
        {
            if (Directory.Exists(instanceFolder))
            {
                // Deletes recursively; a missing folder is not an error.
                Directory.Delete(instanceFolder, true);
            }
        }
    }

    /// <summary>One gateway instance to remove, read from its folder.</summary>
    public class UninstallOpgInstance
    {
        private readonly OPGInstance m_instance;

        public UninstallOpgInstance(string instanceFolder)
        {
            m_instance = new OPGInstance(instanceFolder);
            OPGID = m_instance.GetOPGConfigSettingValue("OPGID");
            var keyFile = Path.Combine(instanceFolder, "OpenSSH", "bin", "id_rsa1");
            var pfx = Path.Combine(instanceFolder, "OPGCert.pfx");
            // If OPGCert.pfx is present, the credentials come from that file; otherwise they come
            // from the LocalMachine\My store.
            Credentials = File.Exists(pfx) ? new OpgCredentials(OPGID, pfx, keyFile) : new OpgCredentials(OPGID, keyFile, StoreName.My, StoreLocation.LocalMachine);
        }

        public string OPGID { get; }

        public OpgCredentials Credentials { get; }

        public TunnelManagerUtility TunnelUtility { get; set; }

        public void RemoveTMData()
        {
            TunnelUtility.RemoveOPGTunnelData(false);
        }

        /// <summary>The instance's MSMQ send queue (opgtomrqueue + instance name), if there is one.</summary>
        public void DeleteOPGSendQueue()
        {
            // Instance name "B" gives ".\Private$\opgtomrqueueB", and the unnamed instance gives
            // ".\Private$\opgtomrqueue".
            var queue = string.Format(CultureInfo.InvariantCulture, @".\Private$\opgtomrqueue{0}", m_instance.InstName);
            try
            {
                if (MSMQUtil.CheckQueueExist(queue))
                {
                    MSMQUtil.DeleteQueue(queue);
                }
            }
            catch (Exception e)
            {
                GlobalDataStore.Instance.Log.Log(LogLevel.Warning, "Could not delete " + queue, e);
            }
        }

        public void DeleteOPGCertificate()
        {
            // Finds the certificate by the thumbprint of the instance's credentials, so other
            // certificates in the store are left alone.
            CertificatesClass.DeleteCertificate(StoreLocation.LocalMachine, StoreName.My, X509FindType.FindByThumbprint, Credentials.PfxCertificate.Thumbprint);
        }
    }
}

namespace InstallerShared
{
    /// <summary>
    /// The proxy settings of an install run, as installer properties and in the instance's
    /// config file (the keys HttpProxyHelper reads back).
    /// </summary>
    public static class HttpProxyHelper
    {
        public static void SetConnectionSettingsToProperties(ConnectionSettings settings, IProperties properties)
        {
            // bool.ToString gives "True" or "False", which GetConnectionSettingsFromProperties
            // reads back with bool.TryParse.
            properties.SetProperty("PROXYISUSED", settings.UseProxy.ToString());
            properties.SetProperty("PROXYIP", settings.Ip ?? string.Empty);
            properties.SetProperty("PROXYPORT", settings.Port ?? string.Empty);
            properties.SetProperty("PROXYUSER", settings.User ?? string.Empty);
            properties.SetProperty("PROXYPASSWORD", settings.Password ?? string.Empty);
        }

        public static ConnectionSettings GetConnectionSettingsFromProperties(IProperties properties)
        {
            // A missing or unparseable PROXYISUSED leaves useProxy false.
            bool.TryParse(properties.GetProperty("PROXYISUSED"), out var useProxy);
            return new ConnectionSettings
            {
                UseProxy = useProxy,
                Ip = properties.GetProperty("PROXYIP"),
                Port = properties.GetProperty("PROXYPORT"),
                User = properties.GetProperty("PROXYUSER"),
                Password = properties.GetProperty("PROXYPASSWORD"),
            };
        }

        public static void SaveConnectionSettingsToConfigFile(ConnectionSettings settings, string configFile)
        {
            // Null settings leave the config file untouched.
            if (settings == null)
            {
                return;
            }

            var config = ConfigUtil.MapConfigFile(configFile);
            ConfigUtil.SaveOrAddSettingsElement(config, IntegrationConstants.HTTP_PROXY_IS_USED, settings.UseProxy.ToString());
            ConfigUtil.SaveOrAddSettingsElement(config, IntegrationConstants.HTTP_PROXY_IP, settings.Ip ?? string.Empty);
            ConfigUtil.SaveOrAddSettingsElement(config, IntegrationConstants.HTTP_PROXY_Port, settings.Port ?? string.Empty);
            ConfigUtil.SaveOrAddSettingsElement(config, IntegrationConstants.HTTP_PROXY_User, settings.User ?? string.Empty);
            // The config gets PasswordEncrypted, whereas the properties carry the plain Password.
            ConfigUtil.SaveOrAddSettingsElement(config, IntegrationConstants.Http_Proxy_Password_Encrypted, settings.PasswordEncrypted ?? string.Empty);
            // Minimal mode writes only the settings that changed.
            config.Save(ConfigurationSaveMode.Minimal);
        }
    }
}
