/*
 * Runs a fixed sequence of machine diagnostics around an installed OPG gateway service and
 * collects every finding as a coloured text line in Result while also logging it. CheckSystem is
 * the only entry point for the full run: it resets Result and Ok, then runs network reachability,
 * remote service pings, local privilege and queue service checks, and finally the OPG product,
 * service, file and per-instance checks. All the checks share the Ok status code, which records
 * the worst outcome seen so far. Some checks depend on state set by earlier steps: the endpoint
 * URIs found in CheckSystem, the version read by GetVersion and the folder path found by
 * GetOPGPath.
 */
using Microsoft.Deployment.WindowsInstaller;
using SslCertBinding.Net;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Media;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.Diagnostics.Log.Destinations;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.CloudLink.Library.Installer;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using System.ServiceProcess;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    public class Check
    {
#pragma warning disable SA1310
        /// <summary>
        /// Set to true at the start of CheckAllConfigSettings and cleared by CheckConfigSetting
        /// whenever a mandatory setting is empty or cannot be read. Only CheckAllConfigSettings
        /// reads the flag afterwards.
        /// </summary>
        private bool m_okConfigall;
#pragma warning restore SA1310
        /// <summary>
        /// Shown by OPGServiceInstalled when CheckMachineUtility reports that the service is not
        /// installed.
        /// </summary>
        private const string OPG_SERVICE_IS_NOT_INSTALLED = @"VCG service is not installed";
        /// <summary>
        /// Certificate Manager endpoint found by CheckServerConnection in CheckSystem. It stays
        /// null if that lookup threw, and PingWrapper and GetRootCertWrapper use it as it is.
        /// </summary>
        private Uri m_wrapperuri;
        /// <summary>
        /// Tunnel Manager endpoint found the same way and used by PingTM.
        /// </summary>
        private Uri m_tmuri;
        /// <summary>
        /// Filled only by GetOPGPath. CheckOPGInstalled returns before the permission walk when
        /// GetOPGPath fails, so the empty default is never walked.
        /// </summary>
        private string m_opgFolderPath = string.Empty;

        /// <summary>
        /// Overall status, where 0 means all passed, 1 a warning, 2 an error, 3 installed without
        /// credentials and 4 informative messages present. Error code 2 is assigned directly and
        /// overrides everything. SetOKToWarning raises only 0 to 1, CheckNocred sets 3 unless the
        /// code is 2, and ShoInfoMessages sets 4 unless it is 2 or 3.
        /// </summary>
        public ushort Ok { get; private set; }

        /// <summary>
        /// Must be assigned before CheckSystem or any public check runs, because every result line
        /// is also written through it.
        /// </summary>
        public Logger Logger { get; set; }

        /// <summary>
        /// Set in VCGInstancesChecks. It stays null when the service or the OPG path is not found,
        /// because CheckOPGInstalled returns before reaching that step.
        /// </summary>
        public List<OPGInstance> OpgInstances { get; private set; }

        /// <summary>
        /// Parsed by GetVersion from the exe file version. It stays null until that succeeds, and
        /// the version gates in the config, SSH, credential and certificate checks compare against
        /// it.
        /// </summary>
        public Version OpgVersion { get; private set; }

        /// <summary>
        /// True when the OPG folder does not inherit permissions from its parent, as judged by
        /// FilesUtil.HasInheritedPermission in CheckOPGInstalled.
        /// </summary>
        public bool IsSecureperm { get; private set; }

        /// <summary>
        /// Passed to every CheckMachineUtility.CheckConnection call, so all reachability tests go
        /// through the same connection settings.
        /// </summary>
        public ConnectionSettings ConnectionSettings { get; set; }

        /// <summary>
        /// Each step appends to Result and may raise Ok. Later steps read what earlier ones stored:
        /// the two endpoint URIs from the server connection checks feed the pings, and
        /// CheckOPGInstalled sets the version and the instance list that its own sub-checks use.
        /// </summary>
        public async Task CheckSystem()
        {
            // A fresh list and a zeroed code make repeated runs on the same instance start clean.
            Result = new List<TextItems>();
            Ok = 0;

            // CheckConnectionHostPort shows only the success line itself, because CheckConnection
            // already shows the failure line.
            CheckConnectionHostPort("files.host-one.example", 443);
            CheckConnectionHostPort("assets.host-two.example", 443);

            m_wrapperuri = CheckServerConnection(@"Certificate Manager", @"EjbcaWrapperPort");
            m_tmuri = CheckServerConnection(@"Tunnel Manager", @"TunnelManagerPort");
            // Needs m_wrapperuri and m_tmuri from the two calls above, so the order must stay as
            // it is.
            await PingWrapperAndTM();

            CheckSSHClusterConnection();
            CheckAdminAndElevated();
            CheckComputerNames();

            MSMQServiceInstalled();
            AMQServiceInstalled();
            // Must run after the queue checks and before the "all OK" test, because it can still
            // raise Ok to any level.
            await CheckOPGInstalled();

            GetProcessesList();

            // Only a run with no warning, error, no-credentials or informative-message outcome
            // reaches 0 here.
            if (Ok == 0)
            {
                ShowResult(@"All checks are OK!", Brushes.Green);
            }

            // Added whatever the outcome. GetLogFolder returns an empty string when the logger has
            // no raw file destination, so the line may end with nothing after the colon.
            ShowResult("Check Machine log folder: " + GetLogFolder(Logger), Brushes.Green);
        }

        /// <summary>
        /// A failed connection marks an error. The red line for the failure comes from
        /// CheckConnection, so nothing more is shown here.
        /// </summary>
        private void CheckConnectionHostPort(string host, int port)
        {
            if (!CheckConnection(host, port.ToString()))
            {
                Ok = 2;
            }
            else
            {
                ShowResult($"Connection to {host}:{port} OK", Brushes.Green);
            }
        }

        /// <summary>
        /// Looks up installed MSI products by the Galbemex Update upgrade code and shows the
        /// details of each one found. It returns true if at least one product is listed, and a
        /// missing product or a failed lookup counts only as a warning.
        /// </summary>
        public bool CheckVUInstalled()
        {
            var result = false;
            try
            {
                Logger.Debug(@"Check Galbemex Update product of upgrade code {A7FD94ED-3418-4B6D-BDDC-9A3D8C71084F} is installed");
                var products = CheckMachineUtility.GetListProductsInstalled(@"{A7FD94ED-3418-4B6D-BDDC-9A3D8C71084F}");
                foreach (var productInstallation in products)
                {
                    try
                    {
                        // Set before the details are read, so a product whose details then fail to
                        // load still counts as installed.
                        result = true;
                        ShowResult(@"Galbemex Update ProductCode " + productInstallation.ProductCode, Brushes.Green);
                        ShowResult($"Galbemex Update Version {productInstallation.ProductVersion}", Brushes.Green);
                        ShowResult(@"Galbemex Update UpgradeCode {A7FD94ED-3418-4B6D-BDDC-9A3D8C71084F}", Brushes.Green);
                        Logger.Debug(@"Galbemex Update InstallLocation " + productInstallation.InstallLocation);
                        Logger.Debug(@"Galbemex Update LocalPackage " + productInstallation.LocalPackage);
                        // An exception while reading any detail goes to the inner catch, so one
                        // product's failure does not stop the loop.
                        ShowResult(@"Galbemex Update InstallDate " + productInstallation.InstallDate.ToShortDateString(), Brushes.Green);
                    }
                    catch (Exception e)
                    {
                        ShowResult(@"Could not get all information of Galbemex Update {A7FD94ED-3418-4B6D-BDDC-9A3D8C71084F} product", Brushes.Orange);
                        Logger.Error(e.ToString());
                        SetOKToWarning();
                    }
                }

                if (!result)
                {
                    ShowResult(@"Galbemex Update is not installed. Please install it to keep VCG updated.", Brushes.Orange);
                    SetOKToWarning();
                }
            }
            catch (Exception e)
            {
                ShowResult(@"Could not determine if Galbemex Update product of {A7FD94ED-3418-4B6D-BDDC-9A3D8C71084F} is installed", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }

            return result;
        }

        /// <summary>
        /// Every visible finding passes through here: it adds the text with a trailing newline and
        /// the given colour to Result, and writes the same text to the log at Info level.
        /// </summary>
        private void ShowResult(string text, Brush color)
        {
            Result.Add(new TextItems(text + Environment.NewLine, color));
            Logger.Info(text);
        }

        /// <summary>
        /// Returns the directory of the first destination only when the logger is a
        /// DefaultLoggerImpl and that destination is a RawLogDestination. In every other case it
        /// returns an empty string, including when an exception is logged.
        /// </summary>
        public string GetLogFolder(Logger logger)
        {
            try
            {
                var logger1 = logger as DefaultLoggerImpl;

                if ((logger1 != null) && (logger1.Destinations.Count > 0))
                {
                    var rawDestination = logger1.Destinations[0] as RawLogDestination;
                    if (rawDestination != null)
                    {
                        return Path.GetDirectoryName(rawDestination.File);
                    }
                }
            }
            catch (Exception e)
            {
                // The error goes to the Logger property, not to the logger parameter passed in.
                Logger.Error(@"Could not get CheckMachine log directory", e);
            }

            return string.Empty;
        }

        /// <summary>
        /// A false result is an error (Ok 2), and an exception from the check is only a warning.
        /// </summary>
        private void CheckAdminAndElevated()
        {
            try
            {
                Logger.Debug(@"Check admin and elevated");

                if (!CheckMachineUtility.CheckElevated())
                {
                    ShowResult(@"User is not admin or process not elevated", Brushes.Red);
                    Ok = 2;
                }
                else
                {
                    ShowResult(@"User is admin or process elevated", Brushes.Green);
                }
            }
            catch (Exception)
            {
                ShowResult(@"User is admin or process not elevated", Brushes.Orange);
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Checks which settings are present in the instance's loaded configuration and returns
        /// false if any mandatory one is empty or cannot be read. For a no-credentials install,
        /// remote_port and server become optional. Settings are added by version: the ActiveMQ port
        /// from 5.3, the proxy settings from 6.3 and the HTTPS port from 7.2.
        /// </summary>
        private bool CheckAllConfigSettings(OPGInstance opgInstance, bool nocred)
        {
            // The reset must come first, because each CheckConfigSetting call below can only clear
            // this flag.
            m_okConfigall = true;
            CheckConfigSetting(opgInstance, @"ssh_command");
            if (nocred)
            {
                CheckConfigSetting(opgInstance, @"remote_port", isMandatory: false);
                CheckConfigSetting(opgInstance, @"server", isMandatory: false);
            }
            else
            {
                CheckConfigSetting(opgInstance, @"remote_port");
                CheckConfigSetting(opgInstance, @"server");
            }

            CheckConfigSetting(opgInstance, @"local_port");
            CheckConfigSetting(opgInstance, @"OPGPort", true, @"HTTP port");
            if (OpgVersion >= new Version(@"7.2"))
            {
                CheckConfigSetting(opgInstance, @"OPGHttpsPort", true, @"HTTPS port");
            }

            CheckConfigSetting(opgInstance, @"OPGID", true, @"ID");
            CheckConfigSetting(opgInstance, @"TimesBetweenAttempts");
            CheckConfigSetting(opgInstance, @"LocalInstall", true, @"only for local machine");
            if (OpgVersion >= new Version(@"5.3"))
            {
                CheckConfigSetting(opgInstance, @"ActiveMQPort", true, @"ActiveMQ port");
            }

            CheckConfigSetting(opgInstance, @"ToMRQueueNoListeners");
            CheckConfigSetting(opgInstance, @"SendReceiveTimeout");
            CheckConfigSetting(opgInstance, @"HasOPQueuesRegistered");
            // A null version, when GetVersion failed, is treated as older than 6.3, so the proxy
            // settings are skipped.
            if (OpgVersion == null || OpgVersion < new Version(@"6.3"))
            {
                return m_okConfigall;
            }

            // The proxy settings are shown when they are present but are never mandatory, because
            // a gateway may connect without a proxy.
            CheckConfigSetting(opgInstance, @"ProxyIsUsed", true, @"connects to VNG through proxy server", false);
            CheckConfigSetting(opgInstance, @"ProxyIp", true, @"proxy server", false);
            CheckConfigSetting(opgInstance, @"ProxyPort", true, @"proxy port", false);
            CheckConfigSetting(opgInstance, @"ProxyUser", isMandatory: false);
            CheckConfigSetting(opgInstance, @"ProxyPasswordEncrypted", isMandatory: false);
            return m_okConfigall;
        }

        /// <summary>
        /// Returns the raw setting value, an empty value, or null when reading it threw. With
        /// showSetting the value appears in Result under showtext, and otherwise it goes only to
        /// the debug log. An empty mandatory value shows a red line and clears m_okConfigall.
        /// </summary>
        private string CheckConfigSetting(OPGInstance opgInstance, string settingName, bool showSetting = false, string showtext = null, bool isMandatory = true)
        {
            try
            {
                var setting = opgInstance.GetOPGConfigSettingValue(settingName);
                if (!string.IsNullOrEmpty(setting))
                {
                    if (showSetting)
                    {
                        ShowResult(@"VCG " + opgInstance.InstName + @" " + showtext + @": " + setting, Brushes.Green);
                    }
                    else
                    {
                        Logger.Debug(@"VCG " + opgInstance.InstName + @" configuration setting " + settingName + @": " + setting);
                    }
                }
                else
                {
                    if (isMandatory)
                    {
                        // The message names the setting by showtext when one is given and by
                        // settingName otherwise. For example, an empty OPGPort reads "VCG
                        // <instance> HTTP port is empty!".
                        ShowResult(string.IsNullOrEmpty(showtext) ? @"VCG " + opgInstance.InstName + @" configuration setting " + settingName + @" is empty!" : @"VCG " + opgInstance.InstName + @" " + showtext + @" is empty!", Brushes.Red);
                        m_okConfigall = false;
                    }
                    else
                    {
                        Logger.Debug($@"VCG {opgInstance.InstName} configuration setting {settingName}: {setting}");
                    }
                }

                // Callers outside CheckAllConfigSettings use this return value directly and still
                // get the red line on failure.
                return setting;
            }
            catch (Exception e)
            {
                ShowResult(string.IsNullOrEmpty(showtext) ? @"Could not get VCG " + opgInstance.InstName + @" configuration setting " + settingName + @" value!" : @"Could not get VCG " + opgInstance.InstName + @" " + showtext + @" value!", Brushes.Red);
                Logger.Error(e.ToString());
                m_okConfigall = false;
            }

            return null;
        }

        /// <summary>
        /// Looks for the instance's credentials in three places, in this order: an OPGCert.pfx file
        /// in the instance folder, a LocalMachine My store certificate whose subject name matches
        /// the OPGID setting, and a cert_bytes file together with the SSH key file. The first
        /// source found decides which OpgCredentials constructor is used.
        /// </summary>
        public OpgCredentials GetOpgInstanceCredentials(OPGInstance opgInstance)
        {
            var opgcert = Path.Combine(opgInstance.InstanceDir, @"OPGCert.pfx");
            var opgid = opgInstance.GetOPGConfigSettingValue(@"OPGID");
            var sshkeyfile = Path.Combine(opgInstance.InstanceDir, @"OpenSSH\bin\id_rsa1");
            if (File.Exists(opgcert))
            {
                return new OpgCredentials(opgid, opgcert, sshkeyfile);
            }

            // The store search uses the OPGID value as the subject name.
            if (CertificatesClass.CertificateExists(StoreName.My, StoreLocation.LocalMachine, X509FindType.FindBySubjectName, opgid))
            {
                return new OpgCredentials(opgid, sshkeyfile, StoreName.My, StoreLocation.LocalMachine);
            }

            var certfile = Path.Combine(opgInstance.InstanceDir, @"cert_bytes");
            // This branch needs both the certificate bytes and the SSH key to exist. The two
            // earlier branches do not test the key file.
            if (File.Exists(certfile) && File.Exists(sshkeyfile))
            {
                return new OpgCredentials(opgid, new X509Certificate2(FilesUtil.ReadBinaryFile(certfile)), sshkeyfile);
            }

            // None of the three sources matched, so this is an error.
            ShowResult(@"SSH private key or certificate does not exist", Brushes.Red);
            Ok = 2;
            return new OpgCredentials(opgid, new X509Certificate2(FilesUtil.ReadBinaryFile(certfile)), sshkeyfile);
        }

        /// <summary>
        /// Tries the host and port first. If that fails and the port is 18181 or 38181, it retries
        /// the same host on 443 and shows a failure only when 443 also fails. For example,
        /// host:18181 failing and host:443 succeeding logs a debug line and returns true.
        /// </summary>
        private bool CheckConnection(string hostname, string portno)
        {
            bool result = CheckMachineUtility.CheckConnection(hostname, portno, ConnectionSettings);

            if (result)
            {
                Logger.Debug(@"Connection to " + hostname + ":" + portno + " OK");
            }
            else if (portno.Equals(@"18181", StringComparison.InvariantCultureIgnoreCase) || portno.Equals(@"38181", StringComparison.InvariantCultureIgnoreCase))
            {
                result = CheckMachineUtility.CheckConnection(hostname, @"443", ConnectionSettings);
                if (result)
                {
                    Logger.Debug(@"Connection to " + hostname + @":443 OK");
                }
                else
                {
                    // The red failure line names port 443, not the port that was first requested.
                    ShowResult(@"Connection to " + hostname + @":443 FAILED", Brushes.Red);
                }
            }
            else
            {
                ShowResult(@"Connection to " + hostname + ":" + portno + " FAILED", Brushes.Red);
            }

            return result;
        }

        /// <summary>
        /// Reads the SSH server host and port from the instance, shows them, and tests plain TCP
        /// reachability. A failed connection is an error, while an exception while reading the
        /// values is only a warning.
        /// </summary>
        private void CheckODGConnection(OPGInstance opgInstance)
        {
            Logger.Debug(@"Check telnet connection of VCG " + opgInstance.InstName + @" to VNG SSH Cluster");
            try
            {
                var portno = opgInstance.GetSSHServerPort();
                ShowResult($@"VCG {opgInstance.InstName} SSH port: {portno}", Brushes.Green);
                var hostname = opgInstance.GetSSHServerHostName();
                ShowResult($@"VCG {opgInstance.InstName} SSH server host: {hostname}", Brushes.Green);

                // CheckConnection applies its 443 fallback here too when the SSH port is 18181 or
                // 38181.
                if (!CheckConnection(hostname, portno))
                {
                    ShowResult(@"VCG " + opgInstance.InstName + @" telnet connection to VNG SSH Cluster FAILED", Brushes.Red);
                    Ok = 2;
                }
                else
                {
                    ShowResult(@"VCG " + opgInstance.InstName + @" telnet connection to VNG SSH Cluster OK", Brushes.Green);
                }
            }
            catch (Exception e)
            {
                ShowResult(@"CheckODGConnection of VCG " + opgInstance.InstName + @" error", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Checks the three product upgrade codes, each against its own product-code dictionary,
        /// then the service. Without the service it only checks the OS, with an unsupported OS
        /// counted as an error, and stops. With the service it goes on through update, permission,
        /// service, account, path, version, per-instance and port checks, and finally logs netstat
        /// and netsh output.
        /// </summary>
        private async Task CheckOPGInstalled()
        {
            var prodCodesDict = new ProductCodesDictionary();
            OPGProductInstalled(@"{ec2eaf5c-f083-412a-a41b-45bc29fbdfcc}", prodCodesDict.DictionaryProd);
            OPGProductInstalled(@"{09532196-633F-4478-B18F-0E5F033CF874}", prodCodesDict.DictionaryStg);
            OPGProductInstalled(@"{82BA5C96-E0AF-42B3-BFAB-A7BAAA8A7AFD}", prodCodesDict.DictionaryAcc);

            Logger.Debug(@"Check VCG service installed");
            if (!OPGServiceInstalled())
            {
                // Code 2 makes an unsupported OS an error when no service is installed.
                CheckOSOK(2);
                return;
            }

            // Code 1 makes an unsupported OS only a warning once the service exists.
            CheckOSOK(1);
            CheckVUInstalled();
            IsSecureperm = !FilesUtil.HasInheritedPermission(CheckMachineUtility.GetOPGFolderPath());
            GetServiceStatus();
            GetLoggedInAccount();
            GetLSARights(WellKnownSidType.NetworkServiceSid);
            GetLSARights(WellKnownSidType.LocalSystemSid);

            // Without the OPG path the version and the folder walk have nothing to work on, so the
            // remaining steps are skipped.
            if (!GetOPGPath())
            {
                return;
            }

            // Must run before VCGInstancesChecks, because the instance checks gate settings and
            // features on OpgVersion.
            GetVersion();
            GetOPGFilesPermissions(m_opgFolderPath);

            await VCGInstancesChecks();

            // Each number is passed to ServiceUtil.GetFreePort, and the failure message reports it
            // as the port after which no free one was found.
            GetFreePort(55555);
            GetFreePort(30300);

            ProcessUtil.RunCmdInfo(@"netstat -abn");

            // netsh is started from the full system directory path, not looked up through PATH.
            var exePath = Path.Combine(Environment.SystemDirectory, "netsh.exe");
            ProcessUtil.RunCmdInfo($"{exePath} http show sslcert");
            ProcessUtil.RunCmdInfo($"{exePath} http show urlacl");
        }

        /// <summary>
        /// Replaces OpgInstances with the instances CheckMachineUtility finds now. Each instance
        /// gets its service checks and then its configuration checks, and the instances are handled
        /// one at a time.
        /// </summary>
        private async Task VCGInstancesChecks()
        {
            OpgInstances = CheckMachineUtility.GetOPGInstances();

            foreach (var opgInstance in OpgInstances)
            {
                VCGServiceInstanceChecks(opgInstance);
                await VCGInstanceConfigChecks(opgInstance);
            }
        }

        /// <summary>
        /// Without a loadable configuration, nocred stays false, so the credential-based file
        /// checks still run for that instance.
        /// </summary>
        private async Task VCGInstanceConfigChecks(OPGInstance opgInstance)
        {
            var nocred = false;
            if (GetOPGConf(opgInstance))
            {
                // Must come before the SSH and settings checks, because nocred makes remote_port
                // and server optional and skips the credential-based connection tests.
                nocred = CheckNocred(opgInstance);
                await CheckSSHConnection(opgInstance, nocred);

                if (!CheckAllConfigSettings(opgInstance, nocred))
                {
                    Ok = 2;
                    ShowResult(@"All VCG " + opgInstance.InstName + @" configuration settings are NOT set", Brushes.Red);
                }
                else
                {
                    ShowResult(@"All VCG " + opgInstance.InstName + @" configuration settings are set", Brushes.Green);
                }
            }

            GetSSHFiles(opgInstance, nocred);
        }

        /// <summary>
        /// A no-credentials install has no tunnel, certificate or SSH files yet, so it skips all of
        /// these.
        /// </summary>
        private void GetSSHFiles(OPGInstance opgInstance, bool nocred)
        {
            if (nocred)
            {
                return;
            }

            GetTunnelFile(opgInstance);
            GetGertificateFile(opgInstance);
            CheckServerCertificate(opgInstance);
            GetSSHConfigFile(opgInstance);
            GetSSHKnownHostsFile(opgInstance);
        }

        /// <summary>
        /// The reachability test, local port forward and ping need credentials. The port forward
        /// and ping also need the instance process to be started. Informative messages are fetched
        /// for any started instance from version 7.2, with or without credentials.
        /// </summary>
        private async Task CheckSSHConnection(OPGInstance opgInstance, bool nocred)
        {
            if (!nocred)
            {
                CheckODGConnection(opgInstance);
            }

            if (opgInstance.Started)
            {
                if (!nocred)
                {
                    CheckSSHLocalPortFw(opgInstance);
                    PingODG(opgInstance);
                }

                if (OpgVersion >= new Version(@"7.2"))
                {
                    await CheckInfoMessages(opgInstance.InstName);
                }
            }
        }

        /// <summary>
        /// Returns true only from version 7.4 and when the instance reports a no-credentials
        /// install. The settings and the store certificate lookup before that decision are only
        /// logged for diagnosis. A true result shows two blue lines and sets Ok to 3 unless it is
        /// already 2.
        /// </summary>
        private bool CheckNocred(OPGInstance opgInstance)
        {
            if (OpgVersion == null || OpgVersion < new Version(@"7.4"))
            {
                return false;
            }

            // These CheckConfigSetting calls run before CheckAllConfigSettings resets
            // m_okConfigall, so a failure here shows its red line but does not change that
            // method's result.
            var opgid = CheckConfigSetting(opgInstance, @"OPGID");
            Logger.Debug(@"VCG " + opgInstance.InstName + @" VCGID " + opgid);

            var remoteport = CheckConfigSetting(opgInstance, @"remote_port", isMandatory: false);
            Logger.Debug(@"VCG " + opgInstance.InstName + @" ssh remote port " + remoteport);

            var sshserver = CheckConfigSetting(opgInstance, @"server", isMandatory: false);
            Logger.Debug(@"VCG " + opgInstance.InstName + @" ssh server " + sshserver);

            var certfound = CertificatesClass.CertificateExists(StoreName.My, StoreLocation.LocalMachine, X509FindType.FindBySubjectName, opgid);
            Logger.Debug($@"VCG {opgInstance.InstName} certificate {certfound}");

            if (!opgInstance.IsNoCredInstall())
            {
                return false;
            }

            ShowResult(@"Galbemex Cloud Gateway service is installed but not configured with credentials so the connection with Galbemex.net can not be established.", Brushes.Blue);
            ShowResult(@"Please use Add Credentials tab and provide your credentials to configure VCG.", Brushes.Blue);
            // An existing error keeps priority. Any other code, including a warning, is replaced
            // by the no-credentials code.
            if (Ok != 2)
            {
                Ok = 3;
            }

            return true;
        }

        /// <summary>
        /// Reports the folder and, when the process is started, its ID and command line. A stopped
        /// process is a warning. The service name, display name, state and account are shown only
        /// when the instance has a non-empty service name.
        /// </summary>
        private void VCGServiceInstanceChecks(OPGInstance opgInstance)
        {
            ShowResult($@"VCG {opgInstance.InstName} folder: {opgInstance.InstanceDir}", Brushes.Green);

            if (opgInstance.Started)
            {
                ShowResult($@"VCG {opgInstance.InstName} process ID: {opgInstance.ProcessID}", Brushes.Green);
                ShowResult(@"VCG " + opgInstance.InstName + @" start command: " + opgInstance.CommandLine, Brushes.Green);
            }
            else
            {
                ShowResult(@"VCG " + opgInstance.InstName + @" not running", Brushes.Orange);
                SetOKToWarning();
            }

            if (!string.IsNullOrEmpty(opgInstance.ServiceName))
            {
                ShowResult(@"VCG " + opgInstance.InstName + @" service name: " + opgInstance.ServiceName, Brushes.Green);
                ShowResult(@"VCG " + opgInstance.InstName + @" service display name: " + opgInstance.ServiceDisplayName, Brushes.Green);
                // The state is compared with the exact string "Running". Any other text shows
                // orange but does not change Ok.
                ShowResult(@"VCG " + opgInstance.InstName + @" service state: " + opgInstance.State, opgInstance.State == @"Running" ? Brushes.Green : Brushes.Orange);
                ShowResult(@"VCG " + opgInstance.InstName + @" logged on user: " + opgInstance.LoggedOnAccount, Brushes.Green);
            }
        }

        /// <summary>
        /// From version 7.2 it reads the HTTPS port setting, loads the instance credentials, and
        /// looks up the server certificate in the LocalMachine My store. When a certificate is
        /// found it checks the port binding, and a missing certificate is a warning. Any exception
        /// in these steps is an error.
        /// </summary>
        private void CheckServerCertificate(OPGInstance opgInstance)
        {
            try
            {
                if (OpgVersion >= new Version(@"7.2"))
                {
                    var httpsport = CheckConfigSetting(opgInstance, @"OPGHttpsPort");
                    if (!string.IsNullOrEmpty(opgInstance.InstName))
                    {
                        return;
                    }

                    var opgcred = GetOpgInstanceCredentials(opgInstance);
                    opgcred.GetServerPfxCertificateFromStore(StoreName.My, StoreLocation.LocalMachine, true);
                    if (opgcred.ServerPfxCertificate != null)
                    {
                        ShowResult(@"VCG has server certificate", Brushes.Green);
                        Logger.Debug(@"VCG server certificate thumbprint " + opgcred.ServerPfxCertificate.Thumbprint);
                        CheckIfServerCertBound(httpsport, opgcred);
                    }
                    else
                    {
                        ShowResult(@"VCG doesn't have a server certificate. Please click 'Get VCG server certificate' button to get it.", Brushes.Orange);
                        SetOKToWarning();
                    }
                }
            }
            catch (Exception e)
            {
                ShowResult($"Could not get VCG {opgInstance.InstName} certificate", Brushes.Red);
                Logger.Error(e.ToString());
                Ok = 2;
            }
        }

        private void CheckIfServerCertBound(string httpsport, OpgCredentials opgcred)
        {
            if (httpsport == null)
            {
                return;
            }

            // server cert port mapping
            ICertificateBindingConfiguration sslCertificateBindingManager = new CertificateBindingConfiguration();
            // Convert.ToInt32 throws on text that is not a number. The exception reaches
            // CheckServerCertificate's catch and is reported as an error there.
            var ipEndpoint = new IPEndPoint(IPAddress.Parse(@"0.0.0.0"), Convert.ToInt32(httpsport));
            var cert = sslCertificateBindingManager.Query(ipEndpoint);
            if (cert.Count >= 1)
            {
                if (cert[0].Thumbprint.Equals(
                        opgcred.ServerPfxCertificate.Thumbprint,
                        StringComparison.InvariantCultureIgnoreCase))
                {
                    ShowResult(@"VCG https port has the VCG server certificate bounded", Brushes.Green);
                }
                else
                {
                    ShowResult(@"Another certificate is bound to VCG https port. Please click 'Get VCG server certificate' button to fix it.", Brushes.Orange);
                    Logger.Debug(@"VCG https port bounded certificate thumbprint " + cert[0].Thumbprint);
                    SetOKToWarning();
                }
            }
            else
            {
                ShowResult(@"VCG https port doesn't have a certificate bounded. Please click 'Get VCG server certificate' button to try bind it.", Brushes.Orange);
                SetOKToWarning();
            }
        }

        /// <summary>
        /// HTTP request failures are interpreted by TreatGetInfoMessagesEx. Any other exception is
        /// shown in full as a warning.
        /// </summary>
        private async Task CheckInfoMessages(string instName)
        {
            try
            {
                await GetInformativeMessages(instName);
            }
            catch (HttpRequestException httpRequestException)
            {
                TreatGetInfoMessagesEx(httpRequestException);
            }
            catch (Exception exception)
            {
                ShowResult(exception.ToString(), Brushes.Orange);
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Reports something only when the inner exception is a WebException. A timeout or a
        /// connect failure gives a generic network message. Any other WebException status shows the
        /// server's response body as a warning, and a generic message when there is no HTTP
        /// response.
        /// </summary>
        private void TreatGetInfoMessagesEx(HttpRequestException httpRequestException)
        {
            var webException = httpRequestException.InnerException as WebException;
            if (webException != null)
            {
                if (webException.Status == WebExceptionStatus.Timeout || webException.Status == WebExceptionStatus.ConnectFailure)
                {
                    ShowResult(@"There was a connection error. Please check the status of your VCG and of your network and try again later!", Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    var response = webException.Response as HttpWebResponse;
                    if (response == null)
                    {
                        ShowResult(@"Could not get the result. Please try again later!", Brushes.Orange);
                        SetOKToWarning();
                        return;
                    }

                    // The body is read as UTF-8 and shown as is, so the server's own error text
                    // reaches the result list.
                    using (var stream = response.GetResponseStream())
                    using (var reader = new StreamReader(stream, new UTF8Encoding(false)))
                    {
                        string respString = reader.ReadToEnd();
                        ShowResult(respString, Brushes.Orange);
                        SetOKToWarning();
                    }
                }
            }
        }

        private async Task GetInformativeMessages(string instName)
        {
            var client = Utils.CreateOPGClient();
            var gateway = new Uri(ConfigUtil.GetElementAttribute(ConfigUtil.LoadConfigDocumentAsXML($"{Assembly.GetExecutingAssembly().Location}.config"), @"//configuration//ippOPGConfig", @"gatewayAddress"));
            string requestUri = $@"{gateway.Scheme}://{gateway.Host}:{gateway.Port}/OPGatewayService{instName}/OPGatewayServiceRest/v1/CheckVCGInfoMessages";

            var response = await client.GetAsync(requestUri);
            if (response != null)
            {
                var respString = await response.Content.ReadAsStringAsync();
                // A non-success status or an empty body is ignored without any result line.
                if (response.IsSuccessStatusCode && !string.IsNullOrEmpty(respString))
                {
                    ShoInfoMessages(instName, respString);
                }
            }
        }

        /// <summary>
        /// Expects a JSON array of strings. For example, ["a","b"] gives two purple lines and sets
        /// Ok to 4 unless the code is already 2 or 3. An empty array or null changes nothing.
        /// </summary>
        private void ShoInfoMessages(string instName, string respString)
        {
            var jss = new JavaScriptSerializer();
            var infoMessages = jss.Deserialize<List<string>>(respString);

            if (infoMessages != null && infoMessages.Count > 0)
            {
                if ((Ok != 2) && (Ok != 3))
                {
                    Ok = 4;
                }

                foreach (var infoMessage in infoMessages)
                {
                    ShowResult(@"VCG " + instName + @" informative message: " + infoMessage, Brushes.Purple);
                }
            }
        }

        /// <summary>
        /// The argument decides how a failed OS check is reported: 1 reports it as an outdated OS
        /// and a warning, and any other value as an unsupported OS and an error. A passing check is
        /// always green.
        /// </summary>
        private void CheckOSOK(ushort ok)
        {
            Logger.Debug(@"Check OS");
            if (!CheckMachineUtility.CheckOS())
            {
                if (ok == 1)
                {
                    ShowResult(@"Operating System is outdated. Please consider updating to a newer version of Windows.", Brushes.Orange);
                    ShowResult($@"Operating System: {OSUtil.OSName()} x{OSUtil.OSArchitecture()}", Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult(@"Operating System is not supported. Please install VCG on a newer version of Windows.", Brushes.Red);
                    ShowResult($@"Operating System: {OSUtil.OSName()} x{OSUtil.OSArchitecture()}", Brushes.Red);
                    Ok = 2;
                }
            }
            else
            {
                ShowResult(@"Operating System is supported", Brushes.Green);
                ShowResult($@"Operating System: {OSUtil.OSName()} x{OSUtil.OSArchitecture()}", Brushes.Green);
            }
        }

        /// <summary>
        /// Reads the named endpoint address from the config file and tests TCP reachability to its
        /// host and port. A failed connection is an error. If reading or parsing the address
        /// throws, the result is a warning and the method returns null.
        /// </summary>
        private Uri CheckServerConnection(string server, string endpointName)
        {
            Uri endPointAddress = null;
            try
            {
                Logger.Debug(@"Check Connection to " + server);
                endPointAddress = GetEndpointAddress(endpointName);
                // The port is formatted with the invariant culture so the string passed on is
                // plain digits.
                if (!CheckConnection(endPointAddress.Host, endPointAddress.Port.ToString(CultureInfo.InvariantCulture)))
                {
                    ShowResult(@"Connection to " + server + @" FAILED", Brushes.Red);
                    Ok = 2;
                }
                else
                {
                    ShowResult(@"Connection to " + server + @" OK", Brushes.Green);
                }
            }
            catch (Exception e)
            {
                ShowResult(@"Could not determine connection to " + server, Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }

            return endPointAddress;
        }

        public Uri GetEndpointAddress(string endpointName)
        {
            return new Uri(ConfigUtil.GetElementAttribute(ConfigUtil.LoadConfigDocumentAsXML($"{Assembly.GetExecutingAssembly().Location}.config"), @"/configuration/system.serviceModel/client/endpoint[@name='" + endpointName + @"']", @"address"));
        }

        /// <summary>
        /// Each configured SSH cluster address is tested, and any failure is an error. With no
        /// SSHAddresses setting the loop does nothing and nothing is shown.
        /// </summary>
        private void CheckSSHClusterConnection()
        {
            Logger.Debug(@"Check Connection to VNG SSH clusters ");
            var addresses = GetSshAddresses();

            if (addresses.Count > 0)
            {
                foreach (var address in addresses)
                {
                    if (!CheckConnection(address.Host, address.Port))
                    {
                        Ok = 2;
                    }
                    else
                    {
                        ShowResult(@"Connection to " + address.Host + @":" + address.Port + @" OK", Brushes.Green);
                    }
                }
            }
        }

        /// <summary>
        /// Parses the SSHAddresses app setting as host:port entries separated by ';' or ','. For
        /// example, "a:22;b:2222" gives (a,22) and (b,2222). Empty entries are dropped, and an
        /// entry without a colon makes the [1] index throw.
        /// </summary>
        public List<SshAddress> GetSshAddresses()
        {
            var addresses = new List<SshAddress>();

            var sshEndpoints = ConfigurationManager.AppSettings.Get(@"SSHAddresses");

            if (!string.IsNullOrEmpty(sshEndpoints))
            {
                var splitEndPoints = sshEndpoints.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var endPoint in splitEndPoints)
                {
                    var splitEndPoint = endPoint.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                    addresses.Add(new SshAddress { Host = splitEndPoint[0], Port = splitEndPoint[1] });
                }
            }

            return addresses;
        }

        /// <summary>
        /// Checks that a connection through the instance's SSH port forward works within 15
        /// seconds. A false result and an exception are both errors.
        /// </summary>
        private void CheckSSHLocalPortFw(OPGInstance opgInstance)
        {
#pragma warning disable CA1031
            try
            {
                var vcgCheckConnection = new VcgCheckConnection(opgInstance);

                if (vcgCheckConnection.CheckConnectionThroughSSH(new TimeSpan(0, 0, 15)))
                {
                    ShowResult(@"VCG " + opgInstance.InstName + @" SSH connection to VNG is OK", Brushes.Green);
                }
                else
                {
                    ShowResult(@"VCG " + opgInstance.InstName + @" SSH connection to VNG is NOT OK", Brushes.Red);
                    Ok = 2;
                }
            }
            catch (Exception e)
            {
                ShowResult(@"VCG " + opgInstance.InstName + @" SSH connection to VNG is NOT OK", Brushes.Red);
                Logger.Error(e.ToString());
                Ok = 2;
            }
#pragma warning restore CA1031
        }

        /// <summary>
        /// The free port found is only logged. A failure to find one is a warning.
        /// </summary>
        private void GetFreePort(int port)
        {
            try
            {
                int freePort = ServiceUtil.GetFreePort(port);
                Logger.Debug($@"Got free port: {freePort}");
            }
            catch (Exception e)
            {
                ShowResult($@"Could not get free port after {port}", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Shows the customer ID from the instance certificate's subject. A certificate whose OPGID
        /// differs from the configured OPGID is an error, and so is any exception while reading it.
        /// </summary>
        private void GetGertificateFile(OPGInstance opgInstance)
        {
            try
            {
                var cert = opgInstance.GetCertificateFile();
                Logger.Debug($@"Certificate subject name from folder {opgInstance.InstanceDir}: {cert.SubjectName.Name}");
                ShowResult($@"VCG {opgInstance.InstName} CustomerID: {opgInstance.GetCustomerIDFromCert(cert.SubjectName.Name)}", Brushes.Green);
                if (opgInstance.GetOPGIDFromCert(cert.SubjectName.Name) != CheckConfigSetting(opgInstance, @"OPGID"))
                {
                    ShowResult(@"VCG " + opgInstance.InstName + @" certificate belongs to another VCG", Brushes.Red); 
                    Ok = 2;
                }
            }
            catch (Exception e)
            {
                ShowResult($@"Could not get VCG {opgInstance.InstName} certificate", Brushes.Red);
                Logger.Error(e.ToString());
                Ok = 2;
            }
        }

        /// <summary>
        /// Shows the account the OPG service runs as. A failure is a warning.
        /// </summary>
        private void GetLoggedInAccount()
        {
            try
            {
                var username = CheckMachineUtility.GetOPGLoggedOnAccount();
                ShowResult(@"VCG started as: " + username, Brushes.Green);
            }
            catch (Exception e)
            {
                ShowResult(@"Could not get the service LogonAccount", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Translates the well-known SID to an account name, then logs the LSA rights held by that
        /// account. Failures are only logged and never change Ok.
        /// </summary>
        private void GetLSARights(WellKnownSidType sid)
        {
            var winPrincipal = string.Empty;
            try
            {
                winPrincipal = new SecurityIdentifier(sid, null).Translate(typeof(NTAccount)).ToString();
                var rights = LsaWrapper.GetRights(winPrincipal);

                Logger.Debug(winPrincipal + @" rights:");
                foreach (var right in rights)
                {
                    Logger.Debug(right);
                }
            }
            catch (Exception e)
            {
                Logger.Error($@"Could not get LSA Rights for {sid} {winPrincipal}", e);
            }
        }

        /// <summary>
        /// Returns true only when the instance configuration loads and is not null. A null
        /// configuration without an exception returns false without a result line.
        /// </summary>
        private bool GetOPGConf(OPGInstance opgInstance)
        {
            try
            {
                opgInstance.GetOPGExeConfig();
                Logger.Debug(@"Loaded VCG config from " + opgInstance.InstanceDir);
                if (opgInstance.OPGConfiguration != null)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                ShowResult(@"Could not load VCG " + opgInstance.InstName + @" configuration ", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }

            return false;
        }

        /// <summary>
        /// Walks the folder tree recursively and logs the permissions of every file. A file whose
        /// permissions cannot be read gets an orange line but does not change Ok. Listing failures
        /// are only logged, and a failure to list files still lets the subdirectory walk run.
        /// </summary>
        private void GetOPGFilesPermissions(string sourceFolder)
        {
            try
            {
                foreach (var file in Directory.GetFiles(sourceFolder))
                {
#pragma warning disable CA1031
                    try
                    {
                        Logger.Debug($"File permissions for {file}{Environment.NewLine}{FilesUtil.GetFilePermissions(file)}");
                    }
                    catch (Exception e)
                    {
                        ShowResult(@"Could not get file permissions for " + file, Brushes.Orange);
                        Logger.Error(@"Could not get file permissions for " + file, e);
                    }
#pragma warning restore CA1031
                }
            }
            catch (Exception e)
            {
                Logger.Error(@"Could not get files from " + sourceFolder, e);
            }

            try
            {
                foreach (var directory in Directory.GetDirectories(sourceFolder))
                {
                    GetOPGFilesPermissions(directory);
                }
            }
            catch (Exception e)
            {
                Logger.Error(@"Could not get directories for " + sourceFolder, e);
            }
        }

        /// <summary>
        /// Shows the exe path and stores the folder path for GetOPGFilesPermissions. A failure is a
        /// warning and returns false, and CheckOPGInstalled then stops.
        /// </summary>
        private bool GetOPGPath()
        {
            try
            {
                var path = CheckMachineUtility.GetOPGExeFilePath();
                ShowResult(@"VCG exe path: " + path, Brushes.Green);
                m_opgFolderPath = CheckMachineUtility.GetOPGFolderPath();

                return true;
            }
            catch (Exception e)
            {
                ShowResult(@"Could not get VCG exe path", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }

            return false;
        }

        /// <summary>
        /// Logs every process with its module file and parent. Reading MainModule can throw for
        /// processes this one cannot open, and those are logged by ID and name only.
        /// </summary>
        private void GetProcessesList()
        {
            Logger.Debug(@"Processes list:");
            var processes = ProcessUtil.GetProcessList();
            foreach (var p in processes)
            {
#pragma warning disable CA1031
                try
                {
                    Logger.Debug($@"ID {p.Id} ------ Name {p.ProcessName} ------ File {p.MainModule.FileName} ------ Parent {ProcessUtil.GetParentProcess(p.Id)}: ");
                }
                catch (Exception)
                {
                    Logger.Error($@"Could not get details of ID {p.Id} ------ Name {p.ProcessName}");
                }
#pragma warning restore CA1031
            }
        }

        private void GetSSHConfigFile(OPGInstance opgInstance)
        {
            try
            {
                string content = opgInstance.GetSSHConfigFile();
                Logger.Debug($@"SSH config file from folder {opgInstance.InstanceDir}: {content}");
            }
            catch (Exception e)
            {
                ShowResult(@"Could not read VCG " + opgInstance.InstName + @" ssh_config file from folder " + opgInstance.InstanceDir, Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        private void GetSSHKnownHostsFile(OPGInstance opgInstance)
        {
            try
            {
                var hosts = opgInstance.GetSSHKnownHostsFile();
                Logger.Debug($@"SSH known hosts file from folder {opgInstance.InstanceDir}: {hosts}");
            }
            catch (Exception e)
            {
                ShowResult(@"Could not read VCG " + opgInstance.InstName + @" ssh_known_hosts file from folder " + opgInstance.InstanceDir, Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        private void GetTunnelFile(OPGInstance opgInstance)
        {
            try
            {
                Logger.Debug($@"SSH Tunnel file from folder {opgInstance.InstanceDir}: {opgInstance.GetTunnelFile()}");
            }
            catch (Exception e)
            {
                ShowResult(@"Could not read VCG " + opgInstance.InstName + @" tunnel file from folder " + opgInstance.InstanceDir, Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// On failure OpgVersion keeps its previous value, null on a first run.
        /// </summary>
        private void GetVersion()
        {
            try
            {
                OpgVersion = new Version(CheckMachineUtility.GetOPGFileVersion());
                ShowResult($@"VCG exe file version: {OpgVersion}", Brushes.Green);
            }
            catch (Exception e)
            {
                ShowResult(@"Could not get VCG exe file version", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// A missing or failing MSMQ service counts as a warning. When it is present, the service
        /// status is checked as well.
        /// </summary>
        private void MSMQServiceInstalled()
        {
            try
            {
                if (!CheckMachineUtility.IsMSMQServiceInstalled())
                {
                    ShowResult(@"Message Queuing service is not installed", Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult(@"Message Queuing service is installed", Brushes.Green);
                    GetMSMQServiceStatus();
                }
            }
            catch (Exception e)
            {
                ShowResult(@"Could not determine if Message Queuing service is installed", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Shows the DNS, NetBIOS and full machine names. If any lookup throws, none of them is
        /// shown and the result is a warning.
        /// </summary>
        private void CheckComputerNames()
        {
            try
            {
                var dnsName = ServiceUtil.GetHostName();
                var netBiosName = ServiceUtil.GetNetBiosName();
                var fullName = ServiceUtil.GetFullMachineName();
                ShowResult(@"Computer DNS name " + dnsName, Brushes.Green);
                ShowResult(@"Computer NetBios name " + netBiosName, Brushes.Green);
                ShowResult(@"Computer Full name " + fullName, Brushes.Green);
            }
            catch (Exception e)
            {
                ShowResult(@"Could not determine computer names", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// A missing ActiveMQ service counts as a warning. When it is present, its status, queues
        /// and admin credentials are checked as well.
        /// </summary>
        private void AMQServiceInstalled()
        {
            try
            {
                if (!CheckMachineUtility.IsAMQServiceInstalled())
                {
                    ShowResult(@"ActiveMQ service is not installed. If your application is not using ActiveMQ please ignore this warning.", Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult(@"ActiveMQ service is installed", Brushes.Green);
                    GetAMQServiceStatus();
                }
            }
            catch (Exception e)
            {
                ShowResult(@"Could not determine if ActiveMQ service is installed", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Shows every installed product for one upgrade code, with the version from the matching
        /// product-code dictionary when one is known. No matching product is only logged, because a
        /// machine normally has at most one of the three upgrade codes checked.
        /// </summary>
        private void OPGProductInstalled(string upgradecode, Dictionary<string, string> prodCodesDict)
        {
            try
            {
                Logger.Debug(@"Check VCG product of upgrade code " + upgradecode + @" is installed");
                var products = CheckMachineUtility.GetListProductsInstalled(upgradecode);
                bool result = false;
                foreach (var productInstallation in products)
                {
                    try
                    {
                        result = true;
                        ShowResult(@"VCG ProductCode " + productInstallation.ProductCode, Brushes.Green);
                        ShowResult($@"VCG Version {productInstallation.ProductVersion}", Brushes.Green);
                        if (!string.IsNullOrEmpty(productInstallation.ProductCode))
                        {
                            // The product code is uppercased before the lookup, so the
                            // dictionaries must use uppercase keys.
                            var productCode = productInstallation.ProductCode.ToUpperInvariant();
                            if (prodCodesDict.ContainsKey(productCode))
                            {
                                ShowResult(@"VCG Version got from dictionary " + prodCodesDict[productCode], Brushes.Green);
                            }
                        }

                        ShowResult(@"VCG UpgradeCode " + upgradecode, Brushes.Green);
                        Logger.Debug(@"VCG InstallLocation " + productInstallation.InstallLocation);
                        Logger.Debug(@"VCG LocalPackage " + productInstallation.LocalPackage);
                        ShowResult(@"VCG InstallDate " + productInstallation.InstallDate.ToShortDateString(), Brushes.Green);
                    }
                    catch (Exception e)
                    {
                        ShowResult(@"Could not get all information of VCG " + upgradecode + @" product", Brushes.Orange);
                        Logger.Error(e.ToString());
                        SetOKToWarning();
                    }
                }

                if (!result)
                {
                    Logger.Debug(@"VCG product of upgrade code " + upgradecode + @" is not installed ");
                }
            }
            catch (Exception e)
            {
                ShowResult(@"Could not determine if VCG product of " + upgradecode + @" is installed", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Returns true only when the service is reported as installed. A missing service and a
        /// failed lookup are both warnings that return false.
        /// </summary>
        private bool OPGServiceInstalled()
        {
            try
            {
                if (!CheckMachineUtility.IsOPGServiceInstalled())
                {
                    ShowResult(OPG_SERVICE_IS_NOT_INSTALLED, Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult(@"VCG service is installed", Brushes.Green);
                    return true;
                }
            }
            catch (Exception e)
            {
                ShowResult(@"Could not determine if VCG service is installed", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }

            return false;
        }

        /// <summary>
        /// Only a successful ping shows a line. A false result is silent, and an exception is an
        /// error.
        /// </summary>
        private void PingODG(OPGInstance opgInstance)
        {
#pragma warning disable CA1031
            try
            {
                if (CheckMachineUtility.PingODGService(opgInstance.GetLocalSSHPort()))
                {
                    ShowResult(@"VCG " + opgInstance.InstName + @" Ping to VNG OK", Brushes.Green);
                }
            }
            catch (Exception e)
            {
                ShowResult(@"VCG " + opgInstance.InstName + @" Ping to VNG NOT OK", Brushes.Red);
                Logger.Error(e.ToString());
                Ok = 2;
            }
#pragma warning restore CA1031
        }

        /// <summary>
        /// Pings the Tunnel Manager at m_tmuri with a ten-minute send timeout. It returns false on
        /// any exception, and the caller sets the error code.
        /// </summary>
        private bool PingTM()
        {
#pragma warning disable CA1031
            try
            {
                var proxyClientContext = new ProxyClientContext(m_tmuri) { SendTimeout = new TimeSpan(0, 10, 0) };
                var tmutil = new TunnelManagerUtility(proxyClientContext);
                tmutil.PingTunnelManager();

                ShowResult(@"Ping to Tunnel Manager OK", Brushes.Green);

                return true;
            }
            catch (Exception e)
            {
                ShowResult(@"Ping to Tunnel Manager NOT OK", Brushes.Red);
                Logger.Error(e.ToString());
            }
#pragma warning restore CA1031

            return false;
        }

        /// <summary>
        /// Pings the Certificate Manager and then checks the OPG version through it. An outdated
        /// version is a warning but still returns true, because the ping itself succeeded. A failed
        /// ping returns false without touching Ok.
        /// </summary>
        private bool PingWrapper()
        {
            var certificateutil = new CertificateUtility(new ProxyClientContext(m_wrapperuri) { SendTimeout = new TimeSpan(0, 10, 0) });
#pragma warning disable CA1031
            try
            {
                certificateutil.PingEJBCAWrapper();
                ShowResult(@"Ping to Certificate Manager OK", Brushes.Green);
                try
                {
                    certificateutil.CheckOpgVersion();
                    ShowResult(@"VCG 8.6 version is OK", Brushes.Green);
                }
                catch (Exception arg)
                {
                    // The installer link is read from the OPGInstallerLink app setting.
                    string webLink = ConfigurationManager.AppSettings.Get(@"OPGInstallerLink");
                    ShowResult(@"This VCG 8.6 version is outdated.", Brushes.Orange);
                    ShowResult(@"Please install the latest version of VCG from " + webLink, Brushes.Orange);
                    Logger.Error(arg.ToString());
                    SetOKToWarning();
                }

                return true;
            }
            catch (Exception e)
            {
                ShowResult(@"Ping to Certificate Manager NOT OK", Brushes.Red);
                Logger.Error(e.ToString());
            }
#pragma warning restore CA1031

            return false;
        }

        /// <summary>
        /// Fetches the root certificate through the Certificate Manager. A failure is an error.
        /// </summary>
        private async Task GetRootCertWrapper()
        {
#pragma warning disable CA1031
            try
            {
                await CheckMachineUtility.GetRootCertificate(new ProxyClientContext(m_wrapperuri) { SendTimeout = new TimeSpan(0, 10, 0) });
                ShowResult(@"Got root certificate OK", Brushes.Green);
            }
            catch (Exception e)
            {
                ShowResult(@"Got root certificate NOT OK", Brushes.Red);
                Logger.Error(e.ToString());
                Ok = 2;
            }
#pragma warning restore CA1031
        }

        private async Task PingWrapperAndTM()
        {
            // The process-wide validation callback is saved here and restored at the end, so any
            // change made during the pings and the root certificate fetch is undone.
            var orgCallback = ServicePointManager.ServerCertificateValidationCallback;
            var wrapResult = PingWrapper();
            // The || short-circuits, so when the wrapper ping fails the Tunnel Manager is not
            // pinged and no line is shown for it.
            if (!wrapResult || !PingTM())
            {
                Ok = 2;
            }

            // The root certificate is fetched only when the Certificate Manager answered the ping.
            if (wrapResult)
            {
                await GetRootCertWrapper();
            }

            ServicePointManager.ServerCertificateValidationCallback = orgCallback;
        }

        /// <summary>
        /// Raises only a clean 0 to a warning, and keeps any 1, 2, 3 or 4. For example, 0 becomes
        /// 1, and 3 stays 3.
        /// </summary>
        private void SetOKToWarning()
        {
            if ((Ok != 2) && (Ok != 3) && (Ok != 4))
            {
                Ok = 1;
            }
        }

        /// <summary>
        /// Shows each private MSMQ queue and its transactional flag. It then logs the permissions
        /// of six well-known accounts on that queue.
        /// </summary>
        private void CheckPrivateQueues()
        {
            ShowResult(@"Private queues on machine", Brushes.Green);
            foreach (var privQueue in CheckMachineUtility.GetPrivateQueues())
            {
                ShowResult($@"{privQueue.FormatName}                   IsTransactional: {privQueue.Transactional}", Brushes.Green);

                TryGetQueuePermission(privQueue, new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null), @"NetworkService");
                TryGetQueuePermission(privQueue, new SecurityIdentifier(WellKnownSidType.LocalServiceSid, null), @"LocalService");
                TryGetQueuePermission(privQueue, new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null), @"LocalSystem");
                TryGetQueuePermission(privQueue, new SecurityIdentifier(WellKnownSidType.WorldSid, null), @"Everyone");
                TryGetQueuePermission(privQueue, new SecurityIdentifier(WellKnownSidType.AnonymousSid, null), @"Anonymous");
                TryGetQueuePermission(privQueue, new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null), @"BuiltinAdministrators");
            }
        }

        /// <summary>
        /// An empty or "0" port means ActiveMQ has no usable port, so the queue listing is skipped.
        /// </summary>
        private void AMQCheckPrivateQueues(string amqPort)
        {
            if (amqPort != string.Empty && amqPort != @"0")
            {
                ShowResult(@"Private AMQ queues on machine", Brushes.Green);
                foreach (var privQueue in CheckMachineUtility.GetPrivateAMQQueues(amqPort))
                {
                    ShowResult(@"Queue: " + privQueue.QueueName, Brushes.Green);
                }
            }
        }

        /// <summary>
        /// Permission lookup failures are only logged, so one unreadable queue or account does not
        /// stop the listing.
        /// </summary>
        private void TryGetQueuePermission(System.Messaging.MessageQueue queueItem, SecurityIdentifier sid, string user)
        {
#pragma warning disable CA1031
            try
            {
                Logger.Debug($@"{user}({sid.Value}): {MSMQUtil.GetQueuePermissionForUser(queueItem, sid)}");
            }
            catch (Exception e)
            {
                Logger.Error($@"Try get queue permission for {queueItem.FormatName} and {user}({sid}) {Environment.NewLine} {e.Message}");
            }
#pragma warning restore CA1031
        }

        /// <summary>
        /// A stopped MSMQ service is a warning. Only a running service gets its private queues
        /// listed.
        /// </summary>
        public void GetMSMQServiceStatus()
        {
            try
            {
                var service = CheckMachineUtility.GetMSMQService();
                if (service.Status != ServiceControllerStatus.Running)
                {
                    ShowResult($@"Message Queuing service status: {service.Status}", Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult($@"Message Queuing service status: {service.Status}", Brushes.Green);
                    CheckPrivateQueues();
                }
            }
            catch (Exception e)
            {
                ShowResult(@"Could not get Message Queuing service status", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// When ActiveMQ is running and the OPG service is installed, it lists the queues on the
        /// port from conf\activemq.xml under the activemq_5.10.0 folder. It also warns when
        /// jetty-realm.properties still holds the default admin entry. Failures in those steps are
        /// warnings that keep the "running" line.
        /// </summary>
        public void GetAMQServiceStatus()
        {
            try
            {
                var service = CheckMachineUtility.GetAMQService();
                if (service.Status != ServiceControllerStatus.Running)
                {
                    ShowResult($@"ActiveMQ service status: {service.Status}", Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult($@"ActiveMQ service status: {service.Status}", Brushes.Green);
                    try
                    {
                        if (CheckMachineUtility.IsOPGServiceInstalled())
                        {
                            var amqUtilService = new ActiveMQUtilService();
                            var activeMQDir = Path.Combine(CheckMachineUtility.GetOPGFolderPath(), @"activemq_5.10.0");
                            var amqConfigPath = Path.Combine(activeMQDir, @"conf\activemq.xml");

                            AMQCheckPrivateQueues(amqUtilService.GetActiveMQPort(amqConfigPath).ToString());

                            if (FilesUtil.ReadStreamFile(Path.Combine(activeMQDir, @"conf\jetty-realm.properties")).Contains(@"admin: admin, admin"))
                            {
                                ShowResult(@"ActiveMQ web interface is configured with default admin user credentials. Please change the admin user password from AMQ admin tab", Brushes.Orange);
                                SetOKToWarning();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        ShowResult(@"Could not get ActiveMQ queues", Brushes.Orange);
                        Logger.Error(e.ToString());
                        SetOKToWarning();
                    }
                }
            }
            catch (Exception e)
            {
                ShowResult(@"Could not get ActiveMQ service status", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// A service that is not running shows orange but does not change Ok. Only a failed lookup
        /// is a warning.
        /// </summary>
        public void GetServiceStatus()
        {
            try
            {
                var service = CheckMachineUtility.GetOPGService();
                ShowResult($@"VCG service status: {service.Status}", service.Status == ServiceControllerStatus.Running ? Brushes.Green : Brushes.Orange);
            }
            catch (Exception e)
            {
                ShowResult(@"Could not get VCG service status", Brushes.Orange);
                Logger.Error(e.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Starts as an empty list and is replaced at the start of each CheckSystem run. Each item
        /// is one line of text with the colour chosen by the check that produced it.
        /// </summary>
        public List<TextItems> Result { get; private set; } = new List<TextItems>();

        /// <summary>
        /// One host and port pair parsed from SSHAddresses. The port stays a string because it goes
        /// straight to CheckConnection.
        /// </summary>
        public struct SshAddress
        {
            public string Host { get; set; }

            public string Port { get; set; }
        }
    }
}
