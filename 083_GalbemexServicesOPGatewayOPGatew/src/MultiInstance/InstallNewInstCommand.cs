/*
 * Creates an extra gateway instance on the same machine from the main installation. It validates
 * the credentials and the main configuration, then drives NewInstallData through connection
 * checks, certificate retrieval and SSH key setup. Last, it writes a per-instance copy of the
 * service configuration. The constructor prepares install data and rollback data that carry the
 * same proxy settings, and it puts the instance logger into GlobalDataStore. Execute runs
 * StartInstallerSimulation and turns each failure into a numeric code in m_result, which GetResult
 * returns as an integer.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System.ServiceModel;

using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using System.Configuration;
using InstallerShared;
using System.Linq;
using System.Collections.Generic;


namespace Galbemex.Services.OPGateway.OPGatewayService.MultiInstance
{
    public class InstallNewInstCommand : ICommand
    {
        // Fields
        private readonly string m_user;
        private readonly string m_pass;
        private readonly string m_customerId;
        private readonly string m_instanceName;
        private readonly string m_opgExeDir;
        /// <summary>
        /// Set only in StartInstallerSimulation. CopyOpenSSHConfig and SetOPGInstanceConfigValues
        /// read it, so they must run after it is assigned.
        /// </summary>
        private string m_instanceFolder;
        private readonly OpgLogger m_logger;
        private readonly NewInstallData m_installData;
        private readonly UninstallData m_uninstallData;
        /// <summary>
        /// Not readonly because non-internal installs replace it with the proxy values read from
        /// the main installation directory.
        /// </summary>
        private ConnectionSettings m_connectionSettings;
        private readonly bool m_internalUse;
        /// <summary>
        /// Holds "-1" until Execute runs, "0" on success, and otherwise the initial code of the
        /// IPPException that ended the install.
        /// </summary>
        private string m_result = "-1";

        /// <summary>
        /// opgid, opgcertpath and opgcertPass are used only when internalUse is true; otherwise
        /// they are ignored.
        /// </summary>
        public InstallNewInstCommand(string user, string pass, string licenseKey, string customerId,
           string instanceName, ConnectionSettings connectionSettings, bool internalUse,
           string opgid, string opgcertpath, string opgcertPass)
        {
            m_user = user;
            m_pass = pass;
            m_customerId = customerId;
            m_instanceName = instanceName;
            m_logger = new OpgLogger(instanceName);
            // Replaces the process-wide log in GlobalDataStore, so later installer calls write to
            // this instance's logger.
            GlobalDataStore.Instance.Log = m_logger;
            m_connectionSettings = connectionSettings;
            // The folder of the running executable becomes the installer folder and the parent of
            // the new instance folder.
            m_opgExeDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            m_internalUse = internalUse;

            m_installData = new NewInstallData()
            {
                Properties = new Properties(),
                WixFolder = m_opgExeDir,
                UserEmail = m_user,
                UserPassword = m_pass,
                LicenseKey = licenseKey,
                ReportProgressWorker = new ReportProgressInstall()
            };
            if (m_internalUse)
            {
                m_installData.GivenOPGID = opgid;
                m_installData.GivenCertPath = opgcertpath;
                m_installData.GivenCertPass = opgcertPass;
            }

            if (connectionSettings != null)
            {
                InstallerShared.HttpProxyHelper.SetConnectionSettingsToProperties(connectionSettings, m_installData.Properties);
            }

            m_uninstallData = new UninstallData()
            {
                Properties = new Properties(),
            };
            // Rollback gets the same proxy settings, so deleting the tunnel after an error goes
            // through the same connection path as the install.
            if (connectionSettings != null)
            {
                InstallerShared.HttpProxyHelper.SetConnectionSettingsToProperties(connectionSettings, m_uninstallData.Properties);
            }
            
        }
        /// <summary>
        /// Install new instance
        /// </summary>
        public void Execute()
        {
            try
            {
                m_result = StartInstallerSimulation();
            }
            catch (FaultException ex)
            {
                IPPException ippe;
                // Fault messages may carry a serialized IPPException. When the message text does
                // not parse, code 120 with the raw message is used instead.
                try
                {
                    ippe = IPPException.LoadFromXml(ex.Message);
                }
                catch
                {
                    ippe = new IPPException("120", ex.Message);
                }
                // Adds 105 to the message ID, so fault-path errors can be told apart in the
                // support message.
                ippe.AddCodeToMessageID("105");
                string explanation = string.Format(CultureInfo.InvariantCulture, "Error! Please contact support with this message: {0}{1}{2}", ippe.MessageID, Environment.NewLine, ex);
                m_logger.Log(LogLevel.alert, explanation);
                //uninstall
                GlobalDataStore.Instance.UninstallDataProp = m_uninstallData;
                m_installData.DeleteTunnelIfError(); //uninstall in case of error
                m_result = ippe.GetInitialCode();
            }
            catch (IPPException ippe)
            {
                string explanation;

                switch (ippe.ErrorCode)
                {
                    // These codes are logged with their own message and skip the rollback. Codes
                    // 123 and 342 are thrown by CreateNewInstChecks before anything is created.
                    case "122":
                    case "123":
                    case "342":
                        explanation = ippe.Message;
                        break;
                    // Authentication failure skips the rollback. An endpoint containing ".stag."
                    // makes the text read "Could not authenticate to Staging Galbemex.net
                    // Platform!".
                    case "5006":
                        explanation = string.Format(CultureInfo.InvariantCulture, "Error! Could not authenticate to {2}Galbemex.net Platform! Please provide the correct credentials!{0}{1}",
                            Environment.NewLine, ippe, m_installData.Properties.GetProperty("WRAPPER_ENDPOINT").Contains(".stag.") ? "Staging " : string.Empty);
                        break;
                    // Any other code deletes the tunnel through the uninstall data placed in
                    // GlobalDataStore.
                    default:
                        explanation = string.Format(CultureInfo.InvariantCulture, "Please contact support with this message:  {0}", ippe.MessageID);
                        GlobalDataStore.Instance.UninstallDataProp = m_uninstallData;
                        m_installData.DeleteTunnelIfError(); //uninstall in case of error
                        break;
                }
                m_logger.Log(LogLevel.alert, string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}", explanation, Environment.NewLine, ippe));
                m_result = ippe.GetInitialCode();
            }
            catch (Exception e)
            {
                // Unexpected exceptions become code 114, keeping the full exception text, and are
                // rolled back like the fault path.
                IPPException ippe = new IPPException("114", "Unknown exception.", e.ToString());
                string explanation = string.Format(CultureInfo.InvariantCulture, "Error! Please contact support with this message: {0}{1}{2}", ippe.MessageID, Environment.NewLine, e);
                m_logger.Log(LogLevel.alert, explanation);
                //uninstall
                GlobalDataStore.Instance.UninstallDataProp = m_uninstallData;
                m_installData.DeleteTunnelIfError(); //uninstall in case of error
                m_result = ippe.GetInitialCode();
            }
        }

        /// <summary>
        /// Each step throws on failure, and Execute turns that into a result code. The order
        /// matters: checks run first, then the connection and customer setup, then the certificate,
        /// then the files that need the instance folder.
        /// </summary>
        public string StartInstallerSimulation()
        {
            //before creating files
            CreateNewInstChecks();

            // The config path must be set before GetInstallerConfig reads it.
            m_installData.OPGInstallerConfig = Path.Combine(m_installData.WixFolder, "OPGInstaller.config");
            //load Installer. Get opg host
            m_installData.GetInstallerConfig();
            //In create instance, INSTALLDIR is not set by Wix. Set it to current dir
            m_installData.Properties.SetProperty("INSTALLDIR", m_installData.WixFolder);

            m_installData.SetConnectionSettingsAndInstallUris(false);
            m_installData.CheckConnectionInstallWrapperTM();
            m_installData.CheckConnectionInstallVU();
            m_installData.AddRootCertif();
            m_installData.GetCustomersWrapper();
            m_installData.SetCustomerId(m_customerId);
            
            // With customer 42 and instance "east", the folder is "OPGInstance_42_east" under the
            // executable folder. It depends on SetCustomerId having run.
            this.m_instanceFolder = Path.Combine(this.m_opgExeDir, string.Format(CultureInfo.InvariantCulture, "OPGInstance_{0}_{1}", this.m_installData.CustomerId, this.m_instanceName));
           
            m_installData.InstallDir = m_instanceFolder;
            m_logger.Log(" Starting GetCertificateCreateTunnel");
            m_installData.GetCertificate();
            m_logger.Log(" End GetCertificateCreateTunnel");
            this.CopyOpenSSHConfig();//"m_instanceFolder\OpenSSH\bin" path must exist first, only used in m_installData.WriteSSHPrivateKey();
            m_installData.SaveOPGID(m_instanceName);
            m_installData.WriteSSHPrivateKey();
            m_installData.RemoveEveryonePermForSSHKey();
            m_installData.AddOPGCertWinStore(m_instanceName);//after RemoveEveryonePermForSSHKey.
            m_installData.CreateTMUtility();
            m_installData.GetAndSetTMData(m_instanceName);

            // SSH reachability of ODGHOST:SSHPORT is checked with the install's connection
            // settings; a failure raises code 126.
            GlobalDataStore.Instance.CheckConnectionInstall( new Uri("ssh://" + m_installData.Properties.GetProperty("ODGHOST") + ":" + m_installData.Properties.GetProperty("SSHPORT")),
                "126", "Ping to Galbemex.net Gateway failed. Please check connection to Galbemex.net Gateway.", m_installData.ConnectionSettings);
                 
            // The main service config is copied over any existing file in the instance folder;
            // SetOPGInstanceConfigValues then edits this copy.
            FilesUtil.CopyFile(Path.Combine(m_opgExeDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config")
              , Path.Combine(this.m_instanceFolder, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"), true);

            // For non-internal installs, the proxy settings given to the constructor are replaced
            // here by those of the main installation.
            if (!this.m_internalUse)
            {
                this.m_connectionSettings = Galbemex.Services.OPGateway.Shared.HttpProxyHelper.ReadProxyValues(this.m_opgExeDir);
            }
            // Loads the instance certificate from the LocalMachine "My" store for this OPGID,
            // together with the private key file just written.
            OpgCredentials opgCredentials = new OpgCredentials(m_installData.Properties.GetProperty("OPGID"),
                Path.Combine(this.m_instanceFolder, "OpenSSH\\bin\\id_rsa1"), StoreName.My, StoreLocation.LocalMachine);
            // The proxy password is encrypted only when settings exist and carry a password. The
            // certificate's public key, as XML, is the encryption key.
            if (!string.IsNullOrEmpty(m_connectionSettings?.Password))
            {
                m_connectionSettings.PasswordEncrypted = EncryptUtility.EncryptText(opgCredentials.PfxCertificate.PublicKey.Key.ToXmlString(false), m_connectionSettings.Password);
            }
            SetOPGInstanceConfigValues();

            return "0";
        }

        /// <summary>
        /// Performs checks before MultipleInstallation
        /// </summary>
        /// <exception cref="IPPException">If any validation fails</exception>
        private void CreateNewInstChecks()
        {
            // Empty email or password fail with code 123, which Execute reports without rollback.
            if (string.IsNullOrEmpty(this.m_user))
            {
                throw new IPPException("123", string.Format(CultureInfo.InvariantCulture, "email {0}", " is null or empty."));
            }
            if (string.IsNullOrEmpty(this.m_pass))
            {
                throw new IPPException("123", string.Format(CultureInfo.InvariantCulture, "password {0}", " is null or empty."));
            }
            CloudLink.Library.Common.CheckInstanceName(this.m_instanceName);
            // A directory already found for this instance name means the instance exists, which
            // fails with code 342.
            if (!string.IsNullOrEmpty(OpgServiceCommon.GetInstanceDirectoryByInstanceName(m_opgExeDir, this.m_instanceName)))
            {
                throw new IPPException("342", "Galbemex Cloud Gateway is already installed for this instance!" + this.m_instanceName);
            }
            // A missing key in the main config makes its .Value access throw, and Execute reports
            // that as code 114.
            Configuration config = ConfigUtil.MapConfigFile(Path.Combine(m_opgExeDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
            string portOPG = config.AppSettings.Settings["OPGPort"].Value;
            string portOPGHttp = config.AppSettings.Settings["OPGHttpsPort"].Value;
            string OPGID = config.AppSettings.Settings["OPGID"].Value;
            if (string.IsNullOrEmpty(portOPG) || string.IsNullOrEmpty(portOPGHttp) || string.IsNullOrEmpty(OPGID))
            {
                throw new IPPException("315", "Galbemex Cloud Gateway is not properly configured. Please uninstall it and install it again.");
            }
            string remote_port = config.AppSettings.Settings["remote_port"].Value;
            string remote_ip = config.AppSettings.Settings["server"].Value;
            // A main installation set up without credentials cannot be used as a template for new
            // instances.
            if (OpgServiceSettings.IsNoCredInstall(OPGID, remote_port, remote_ip))
            {
                throw new IPPException("351", "Galbemex Cloud Gateway is installed without credentials. Please configure it providing your credentials then try again.");
            }
        }

        // find free given SSH port
        private int FindLocalPort()
        {
            // Returned unchanged when anything below throws. An empty port list does this, because
            // Max() throws on an empty sequence.
            int freePort = 30300;
            try
            {
                OPGInstancesList opgInstList = new OPGInstancesList(Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName))
                {
                    Logger = OpgServiceSettings.OPGServiceLogger
                };
                opgInstList.AddOpgInstanceByDirs();
                List<OPGInstance> existingInstList = opgInstList.ListOPGInstances;
                List<int> sshPortsList = new List<int>();
                foreach (var instItem in existingInstList)
                {
                    try
                    {
                        // Instances whose port cannot be read or converted are skipped and logged,
                        // so their port is not reserved.
                        sshPortsList.Add(Convert.ToInt32(instItem.GetLocalSSHPort()));
                    }
                    catch (Exception)
                    {
                        m_logger.Log(LogLevel.debug, string.Format(CultureInfo.InvariantCulture, "Could not get SSH local port of: {0}", instItem.InstName));
                    }
                }

                // Picks the lowest port from 30300 up that no instance uses. For example, with
                // ports 30300 and 30301 taken, the range starting at 30300 first yields 30302.
                int? numFree = Enumerable.Range(30300, sshPortsList.Max() + 1).Except(sshPortsList)?.FirstOrDefault();
                freePort = ServiceUtil.GetFreePort(Convert.ToInt32(numFree));
                // When GetFreePort returns a different port than the candidate, the candidate is
                // marked used, so the next pass tries the following gap. The loop ends once the
                // returned port is not in the list.
                while (sshPortsList.Exists(p => p == freePort))
                {
                    numFree = Enumerable.Range(30300, sshPortsList.Max() + 1).Except(sshPortsList)?.FirstOrDefault();
                    int numFreeInt = Convert.ToInt32(numFree);
                    freePort = ServiceUtil.GetFreePort(numFreeInt);
                    if (numFreeInt != freePort)
                    {
                        sshPortsList.Add(numFreeInt);
                    }
                }
                m_logger.Log(string.Format(CultureInfo.InvariantCulture, "SSH local port: {0}", freePort));

            }
            catch (Exception e)
            {
                m_logger.Log(LogLevel.alert, "Could not get new SSH local port error", e);
            }
            return freePort;
        }


        private void SetOPGInstanceConfigValues()
        {
            string instanceConfigFile = Path.Combine(this.m_instanceFolder, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config");
            Configuration config = ConfigUtil.MapConfigFile(instanceConfigFile);
            // The remote endpoint and OPGID come from the install properties set during
            // certificate retrieval. The queue flag is reset because the new instance has no
            // registered queues yet.
            config.AppSettings.Settings["remote_port"].Value = this.m_installData.Properties.GetProperty("REMOTEPORT");
            config.AppSettings.Settings["server"].Value = this.m_installData.Properties.GetProperty("REMOTEHOST");
            config.AppSettings.Settings["OPGID"].Value = this.m_installData.Properties.GetProperty("OPGID");
            config.AppSettings.Settings["HasOPQueuesRegistered"].Value = "0";
            // * find free port
            config.AppSettings.Settings["local_port"].Value = FindLocalPort().ToString(CultureInfo.InvariantCulture);
            // Saved before the proxy helper writes its settings to the same file, so this
            // Configuration object does not rewrite the file after them.
            config.Save();
            InstallerShared.HttpProxyHelper.SaveConnectionSettingsToConfigFile(m_connectionSettings, instanceConfigFile);
        }

        //copy sshconfig to target
        private void CopyOpenSSHConfig()
        {
            try
            {
                string destinationFolder = Path.Combine(this.m_instanceFolder, "OpenSSH\\bin\\");
                if (!Directory.Exists(destinationFolder))
                {
                    Directory.CreateDirectory(destinationFolder);
                }
                // The source resolves to "OpenSSH\bin\ssh_config" under the executable folder.
                // File.Copy does not overwrite, so an existing target ends in code 111.
                File.Copy(Path.Combine(m_opgExeDir, string.Format(CultureInfo.InvariantCulture, "{1}{0}", "ssh_config", "OpenSSH\\bin\\")), Path.Combine(destinationFolder, "ssh_config"));
                // Clears the read-only attribute on the copy.
                FilesUtil.RemoveFileReadOnly(Path.Combine(destinationFolder, "ssh_config"));
            }
            catch (Exception e)
            {
                throw new IPPException("111", "Error copying/creating files for OpenSSH connection.", e.ToString());
            }
        }
        public int GetResult()
        {
            // Parses the stored code, giving -1 before Execute and 0 on success.
            return Convert.ToInt32(m_result, CultureInfo.InvariantCulture);
        }
    }
}
