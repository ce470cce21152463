/*
 * Runs a diagnostic pass over the machine that hosts the gateway service and offers repair actions
 * for the gateway instances it finds. The Run Check button starts a background worker that calls a
 * fixed sequence of check methods. Each check reports through ShowResult, which adds a coloured
 * line to m_result and logs it, and each may raise the shared severity m_ok from 0 (all fine) to 1
 * (warning) or 2 (failure). When the worker finishes, the UI thread renders m_result, picks the
 * summary text from m_ok and fills the instance combo from m_opgInstances. The other handlers
 * start, stop or reconfigure the selected instance, switch ActiveMQ on or off, save proxy settings
 * and decrypt log files; they index m_opgInstances by the combo's selected index, so they need a
 * finished check run that filled both in the same order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IdentityModel.Selectors;
using System.IO;
using System.Messaging;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Xml.XPath;
using Microsoft.Deployment.WindowsInstaller;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.FirewallUtility;
using Galbemex.Services.OPGateway.InstallerClients.EJBCARef;
using Galbemex.Services.OPGateway.InstallerClients.TunnelManagerRef;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using Apache.NMS;
using Microsoft.Win32;


namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    /// <summary>
    /// Interaction logic for CheckMachine.xaml
    /// </summary>
    public partial class CheckMachine : System.Windows.Controls.UserControl
    {
        #region Private fields

        /// <summary>
        /// Shown both as a red-free orange line in the check results and in the error box of the
        /// folder-permissions button.
        /// </summary>
        private const string OPG_SERVICE_IS_NOT_INSTALLED = "OPG service is not installed";
        /// <summary>
        /// Format string whose {0} the handlers fill with the instance combo's current text.
        /// </summary>
        private const string INSTANCE_IS_NOT_INSTALLED = "{0} is not installed";
        private const string INSTANCE_IS_ALREADY_STARTED = "{0} is already started";

        /// <summary>
        /// Logger named "CheckMachineApp"; ShowResult also writes every result line here at Info
        /// level, and GetLogFolder reads its file destination to print the log folder.
        /// </summary>
        private readonly Galbemex.Core.Diagnostics.Log.Logger m_logger;
        /// <summary>
        /// Wraps m_logger so that CheckMachineUtility and each ServiceUtilCommon created here write
        /// their messages into the same log.
        /// </summary>
        private readonly DiagLibLogger m_liblogger;
        /// <summary>
        /// Severity of the current check run: 0 no problem, 1 warning, 2 failure. It is reset to 0
        /// when a run starts; failure paths set 2 directly and SetOKToWarning only turns 0 into 1,
        /// so within a run the value never goes down.
        /// </summary>
        private ushort m_ok;
        /// <summary>
        /// Per-instance result of the configuration check: CheckAllConfigSettings sets it to true,
        /// and CheckConfigSetting clears it whenever a setting is empty or cannot be read.
        /// </summary>
        private bool m_okConfigall;
        /// <summary>
        /// Result lines collected during a check run; VI_btnRunCheck_Click creates a new list
        /// before starting the worker, and RunWorkerCompleted turns it into the result document on
        /// the UI thread.
        /// </summary>
        private List<TextItems> m_result;
        /// <summary>
        /// Filled by GetOPGPath during a check run and shown in the results.
        /// </summary>
        private string m_opgExePath = string.Empty;
        /// <summary>
        /// Filled by GetOPGPath; it is the root from which GetOPGFilesPermissions walks every file
        /// and subfolder.
        /// </summary>
        private string m_opgFolderPath = string.Empty;
        /// <summary>
        /// Set to false by DownloadAMQ before a download and to true by DownloadCompleted;
        /// DownloadAMQ polls it to wait for the end of the transfer.
        /// </summary>
        private bool m_downloadCompleted;
        /// <summary>
        /// Set by DownloadCompleted when the download reported an error; besides DownloadAMQ, the
        /// ActiveMQ activation handler reads it to decide whether to deploy and activate.
        /// </summary>
        private bool m_errorAtDownload;
        /// <summary>
        /// Instance list from the last check run, or from the last RestartOPG call; the combo items
        /// are added in this list's order, so a combo index is an index into this list.
        /// </summary>
        private List<OPGInstance> m_opgInstances;
        /// <summary>
        /// True when the gateway folder does not inherit its permissions; computed on the worker
        /// thread and applied to the permissions checkbox when the run completes.
        /// </summary>
        private bool m_isSecureperm;
        /// <summary>
        /// Product version reported by OPGProductInstalled; when several products are found, the
        /// last one seen wins. VI_btnSelectLog_Click builds the log folder from its major and minor
        /// parts.
        /// </summary>
        private Version m_opgVersion;
        private readonly MSMQUtilService m_msmqService;
        private readonly ActiveMQUtilService m_activemqService;
        /// <summary>
        /// Proxy settings read at construction from the gateway exe's folder and edited by
        /// SaveConnectionSettings_OnClick. It is only filled when the gateway service is installed,
        /// which is also the only case in which the save button is enabled.
        /// </summary>
        private ConnectionSettings m_connectionSettings;
        /// <summary>
        /// Instance last picked in the combo, with its configuration reloaded, used to show the
        /// state of the two data-logging checkboxes.
        /// </summary>
        private OPGInstance opgInst;

        #endregion Private fields

        #region Public constructors

        /// <summary>
        /// Builds the control, routes all logging into one logger, fills the account combo and,
        /// when the gateway service is installed, presets the debug checkbox, the permission
        /// checkbox, the selected account and the proxy fields.
        /// </summary>
        public CheckMachine()
        {
            InitializeComponent();
            m_logger = Galbemex.Core.Services.GetLogger("CheckMachineApp");
            m_liblogger = new DiagLibLogger(m_logger);
            // Static assignment: from here on every CheckMachineUtility call in the process logs
            // through this control's logger.
            CheckMachineUtility.Logger = m_liblogger;

            // These three strings must match, character for character, the case labels in
            // SetSelectedAccount and VI_btnStartOPGOtherAccount_Click.
            VI_cboxAccount.Items.Add("LocalSystem");
            VI_cboxAccount.Items.Add("NT AUTHORITY\\LocalService");
            VI_cboxAccount.Items.Add("NT AUTHORITY\\NetworkService");
            // NetworkService stays selected unless SetSelectedAccount finds one of the other two
            // listed accounts as the service's logon account.
            VI_cboxAccount.SelectedItem = "NT AUTHORITY\\NetworkService";

            VI_progressBarCheck.IsIndeterminate = true;

            // Any failure while presetting is only logged, so the control still opens with default
            // checkbox and combo states.
            try
            {
                if (CheckMachineUtility.IsOPGServiceInstalled())
                {
                    SetChkDebugAllState();

                    // Checked means the folder does not inherit permissions; AddPermissions later
                    // reads this checkbox back to choose the inheritance flag it passes.
                    VI_chkAddPermissionsOPGFolder.IsChecked =
                        !FilesUtil.HasInheritedPermission(CheckMachineUtility.GetOPGFolderPath());

                    SetSelectedAccount();
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
            }

            // Created after the try block, so both services exist even if one of the preset steps
            // threw.
            m_msmqService = new MSMQUtilService(m_liblogger);
            m_activemqService = new ActiveMQUtilService(m_liblogger);

            // The proxy settings are read from the directory that holds the gateway exe; with no
            // service installed there is nothing to read and saving stays disabled.
            if (CheckMachineUtility.IsOPGServiceInstalled())
            {
                var opgExePath = CheckMachineUtility.GetOPGExeFilePath();
                var settingsFolderPath = Path.GetDirectoryName(opgExePath);
                ReadConnectionSettings(settingsFolderPath);
            }
            else
            {
                SaveConnectionBtn.IsEnabled = false;
            }
        }

        /// <summary>
        /// Copies the stored proxy values into the connection fields, keeps them in
        /// m_connectionSettings (which CheckConnection passes on to every connection test) and
        /// hands them to HttpProxyHelper.SetHttpProxyData.
        /// </summary>
        private void ReadConnectionSettings(string settingsFolderPath)
        {
            m_connectionSettings = HttpProxyHelper.ReadProxyValues(settingsFolderPath);
            ProxyCB.IsChecked = m_connectionSettings.UseProxy;
            // The two checkboxes are set as opposites; on save only ProxyCB is read back.
            DirectConnectionCB.IsChecked = !m_connectionSettings.UseProxy;
            IPTB.Text = m_connectionSettings.Ip;
            PortTB.Text = m_connectionSettings.Port;
            ProxyUserTB.Text = m_connectionSettings.User;
            ProxyPasswordTB.Password = m_connectionSettings.Password;

            SaveConnectionBtn.IsEnabled = true;

            HttpProxyHelper.SetHttpProxyData(m_connectionSettings);
        }

        #endregion Public constructors

        #region Public methods and operators
        /// <summary>
        /// Get log folder for CheckMachine
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <returns>Log folder</returns>
        public string GetLogFolder(Galbemex.Core.Diagnostics.Log.Logger logger)
        {
            // Returns the folder of the first log destination only when the logger is a
            // DefaultLoggerImpl whose first destination is a RawLogDestination; any other shape,
            // or any exception, yields an empty string, which the check run then prints as a blank
            // folder.
            try
            {
                if (logger is DefaultLoggerImpl &&
                    ((DefaultLoggerImpl)logger).Destinations.Count > 0)
                {
                    if (((DefaultLoggerImpl)logger).Destinations[0] is Galbemex.Core.Diagnostics.Log.Destinations.RawLogDestination)
                    {
                        Galbemex.Core.Diagnostics.Log.Destinations.RawLogDestination rawlogDestinations = ((DefaultLoggerImpl)logger).Destinations[0] as Galbemex.Core.Diagnostics.Log.Destinations.RawLogDestination;
                        return Path.GetDirectoryName(rawlogDestinations.File);

                    }
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Could not get CheckMachine log directory", ex);
            }
            return string.Empty;
        }

        #endregion Public methods and operators

        #region Private methods and operators

        /// <summary>
        /// Lists every private MSMQ queue with its transactional flag in the results, then writes
        /// to the debug log the permissions that six well-known accounts hold on it; the permission
        /// lines go only to the log.
        /// </summary>
        private void CheckPrivateQueues()
        {
            ShowResult("Private queues on machine", Brushes.Green);
            var queues = CheckMachineUtility.GetPrivateQueues();
            foreach (var queueItem in queues)
            {
                ShowResult(
                    string.Format(
                        "{0}                   IsTransactional: {1}",
                        queueItem.FormatName,
                        queueItem.Transactional), Brushes.Green);
                // Each account is looked up through TryGetQueuePermission, which catches its own
                // errors, so one unreadable entry does not stop the other accounts or the queue
                // loop.
                TryGetQueuePermission(queueItem,
                    new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null),
                    "NetworkService");
                TryGetQueuePermission(queueItem,
                    new SecurityIdentifier(WellKnownSidType.LocalServiceSid, null),
                    "LocalService");
                TryGetQueuePermission(queueItem,
                    new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null),
                    "LocalSystem");
                TryGetQueuePermission(queueItem,
                    new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                    "Everyone");
                TryGetQueuePermission(queueItem,
                    new SecurityIdentifier(WellKnownSidType.AnonymousSid, null),
                    "Anonymous");
                TryGetQueuePermission(queueItem,
                    new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null),
                    "BuiltinAdministrators");
            }
        }

        /// <summary>
        /// An empty port or "0" is treated as ActiveMQ not being configured and nothing is listed;
        /// VI_btnDeactivateAMQ_Click writes "0" into each instance's ActiveMQPort setting.
        /// </summary>
        private void AMQCheckPrivateQueues(string amqPort)
        {
            if (!(amqPort == string.Empty || amqPort == "0"))
            {
                ShowResult("Private AMQ queues on machine", Brushes.Green);
                // Each queue returned for that port is shown by name only.
                IQueue[] queues = CheckMachineUtility.GetPrivateAMQQueues(amqPort);
                foreach (var queueItem in queues)
                {
                    ShowResult(string.Format("Queue: {0}", queueItem.QueueName), Brushes.Green);
                }
            }
        }
        /// <summary>
        /// Logs the account's permission on the queue as "user(SID): permission"; any exception is
        /// logged as an error and swallowed, so the caller carries on.
        /// </summary>
        private void TryGetQueuePermission(MessageQueue queueItem, SecurityIdentifier sid, string user)
        {
            try
            {
                m_logger.Debug(string.Format("{2}({0}): {1}", sid.Value,
                    MSMQUtil.GetQueuePermissionForUser(queueItem, sid), user));
            }
            catch (Exception ex)
            {
                m_logger.Error(string.Format("Try get queue permission for {0} and {3}({1}) \r\n {2}",
                    queueItem.FormatName, sid, ex.Message, user));
            }
        }

        /// <summary>
        /// A running MSMQ service gives a green line and the private queue listing; any other
        /// status, or an exception, gives an orange line and a warning, and the queues are not
        /// listed.
        /// </summary>
        public void GetMSMQServiceStatus()
        {
            try
            {
                var service = CheckMachineUtility.GetMSMQService();
                if (service.Status != ServiceControllerStatus.Running)
                {
                    ShowResult(string.Format("Message Queuing service status: {0}", service.Status), Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult(string.Format("Message Queuing service status: {0}", service.Status), Brushes.Green);
                    CheckPrivateQueues();
                }
            }
            catch (Exception ex)
            {
                ShowResult("Could not get Message Queuing service status", Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// When ActiveMQ is running, reads the ActiveMQ port configured for the first instance
        /// returned by GetOPGInstances and lists the queues on it. An empty instance list makes the
        /// [0] index throw, which the catch below reports as a status failure with a warning.
        /// </summary>
        public void GetAMQServiceStatus()
        {
            try
            {
                var service = CheckMachineUtility.GetAMQService();
                if (service.Status != ServiceControllerStatus.Running)
                {
                    ShowResult(string.Format("Active MQ service status: {0}", service.Status), Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult(string.Format("Active MQ service status: {0}", service.Status), Brushes.Green);
                    CheckMachineUtility.GetOPGService();
                    AMQCheckPrivateQueues(CheckMachineUtility.GetAMQPort(CheckMachineUtility.GetOPGInstances()[0].InstName));
                }
            }
            catch (Exception ex)
            {
                ShowResult("Could not get ActiveMQ service status", Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// A status other than Running is shown in orange but leaves m_ok unchanged; only an
        /// exception while reading the status raises a warning.
        /// </summary>
        public void GetServiceStatus()
        {
            try
            {
                var service = CheckMachineUtility.GetOPGService();
                ShowResult(string.Format("OPG service status: {0}", service.Status),
                    service.Status == ServiceControllerStatus.Running ? Brushes.Green : Brushes.Orange);
            }
            catch (Exception ex)
            {
                ShowResult("Could not get OPG service status", Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Grants FullControl on the folder to LocalService, NetworkService, LocalSystem and the
        /// built-in Administrators. The last argument is the inverse of the permissions checkbox,
        /// so a checked box passes false. All four grants share one try block, so after the first
        /// failure the remaining grants are skipped and the failure is only logged, with no message
        /// to the user.
        /// </summary>
        private void AddPermissions(string sourceFolder)
        {
            try
            {
                var inheritFalse = !VI_chkAddPermissionsOPGFolder.IsChecked.Value;
                FilesUtil.AddDirSecurity(sourceFolder,
                    new SecurityIdentifier(WellKnownSidType.LocalServiceSid, null),
                    FileSystemRights.FullControl, AccessControlType.Allow, inheritFalse);
                FilesUtil.AddDirSecurity(sourceFolder,
                    new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null),
                    FileSystemRights.FullControl, AccessControlType.Allow, inheritFalse);
                FilesUtil.AddDirSecurity(sourceFolder,
                    new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null),
                    FileSystemRights.FullControl, AccessControlType.Allow, inheritFalse);
                FilesUtil.AddDirSecurity(sourceFolder,
                    new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null),
                    FileSystemRights.FullControl, AccessControlType.Allow, inheritFalse);
            }
            catch (Exception ex)
            {
                m_logger.Info("Could not add the rights to directory {0}", sourceFolder);
                m_logger.Error(string.Format("Could not add the rights to directory {0}", sourceFolder), ex);
            }
        }

        /// <summary>
        /// Loads the certificate from the file named by the "RootCert" app setting and adds it to
        /// the local machine's Root store only if no certificate with the same thumbprint is there,
        /// so repeated runs add it once. Returns true when it is present or was added; on failure
        /// it reports orange, raises a warning and returns false, which makes PingWrapperAndTM skip
        /// both pings.
        /// </summary>
        private bool AddRootCertif()
        {
            try
            {
                var cert = new X509Certificate2(ConfigurationManager.AppSettings.Get("RootCert"));
                var thumbprint = cert.Thumbprint;

                if (!CertificatesClass.CertificateExists(StoreName.Root, StoreLocation.LocalMachine,
                    X509FindType.FindByThumbprint, thumbprint))
                {
                    CertificatesClass.AddCertificate(cert, StoreName.Root, StoreLocation.LocalMachine);
                    m_logger.Debug("Added certif to local machine/root");
                }

                return true;
            }
            catch (Exception ex)
            {
                ShowResult("Adding root certif NOT OK", Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }

            return false;
        }

        /// <summary>
        /// Change log level
        /// </summary>
        /// <param name="exePath">exe path</param>
        /// <param name="logLevel">log level</param>
        private static void ChangeLogLevel(string exePath, string logLevel)
        {
            // The configuration file sits next to the exe under the exe's full name plus
            // ".config", for example "gw.exe" gives "gw.exe.config". Only the first SeverityLevel
            // element is rewritten; if there is none, the XmlNodeList indexer returns null and the
            // InnerText assignment throws, which VI_chkDebugAll_Click catches and shows.
            var filePath = exePath + ".config";

            var configxml = ConfigUtil.LoadConfigDocumentAsXML(filePath);

            var xmlNode = configxml.GetElementsByTagName("SeverityLevel")[0];

            xmlNode.InnerText = logLevel;

            configxml.Save(filePath);
        }

        /// <summary>
        /// Not being elevated is a failure and sets m_ok to 2 directly; an exception while checking
        /// only raises a warning.
        /// </summary>
        private void CheckAdminAndElevated()
        {
            try
            {
                m_logger.Debug("Check admin and elevated");
                if (!CheckMachineUtility.CheckElevated())
                {
                    ShowResult("User is not admin or process not elevated", Brushes.Red);
                    m_ok = 2;
                }
                else
                {
                    ShowResult("User is admin or process elevated", Brushes.Green);
                }
            }
            catch (Exception)
            {
                ShowResult("User is admin or process not elevated", Brushes.Orange);
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Checks every listed setting of one instance; only OPGPort, OPGID, LocalInstall and
        /// ActiveMQPort are shown in the results, the rest go to the debug log. Any empty or
        /// unreadable setting makes the result false.
        /// </summary>
        private bool CheckAllConfigSettings(OPGInstance opgInstance)
        {
            m_okConfigall = true;
            CheckConfigSetting(opgInstance, "ssh_command");
            CheckConfigSetting(opgInstance, "remote_port");
            CheckConfigSetting(opgInstance, "local_port");
            CheckConfigSetting(opgInstance, "server");
            CheckConfigSetting(opgInstance, "OPGPort", true);
            CheckConfigSetting(opgInstance, "OPGID", true);
            CheckConfigSetting(opgInstance, "TimesBetweenAttempts");
            CheckConfigSetting(opgInstance, "LocalInstall", true);
            CheckConfigSetting(opgInstance, "ToMRQueueNoListeners");
            CheckConfigSetting(opgInstance, "SendReceiveTimeout");
            CheckConfigSetting(opgInstance, "HasOPQueuesRegistered");
            if (new Version(CheckMachineUtility.GetOPGFileVersion()) >= new Version("5.3"))
            {
                CheckConfigSetting(opgInstance, "ActiveMQPort", true);
            }
            return m_okConfigall;
        }
        /// <summary>
        /// Reads one configuration setting of the instance. A non-empty value is shown in green
        /// when showSetting is true and otherwise only logged; an empty value or an exception
        /// produces a red line and clears m_okConfigall. It does not touch m_ok itself:
        /// CheckOPGInstalled sets the failure when the combined result is false. Returns the value,
        /// or null after an exception.
        /// </summary>
        private string CheckConfigSetting(OPGInstance opgInstance, string settingName, bool showSetting = false)
        {
            try
            {
                var val = opgInstance.GetOPGConfigSettingValue(settingName);
                if (!string.IsNullOrEmpty(val))
                {
                    if (showSetting)
                    {
                        ShowResult(string.Format("OPG {2} configuration setting {0}: {1}", settingName, val, opgInstance.InstName), Brushes.Green);
                    }
                    else
                    {
                        m_logger.Debug(string.Format("OPG {2} configuration setting {0}: {1}", settingName, val, opgInstance.InstName));
                    }
                }
                else
                {
                    ShowResult(string.Format("OPG {1} configuration setting {0} is empty!", settingName, opgInstance.InstName), Brushes.Red);
                    m_okConfigall = false;
                }

                return val;
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not get OPG {1} configuration setting {0} value!", settingName, opgInstance.InstName), Brushes.Red);
                m_logger.Error(ex.ToString());
                m_okConfigall = false;
            }

            return null;
        }

        /// <summary>
        /// Tests the host and port with the proxy settings in m_connectionSettings. Success is only
        /// logged; failure adds a red line naming host and port, and the caller adds its own
        /// summary line and sets m_ok.
        /// </summary>
        private bool CheckConnection(string hostname, string portno)
        {
            bool connOK = CheckMachineUtility.CheckConnection(hostname, portno, m_connectionSettings);

            if (connOK)
            {
                m_logger.Debug(string.Format("Connection to {0}:{1} OK", hostname, portno));
            }
            else
            {
                ShowResult(string.Format("Connection NOT OK to {0}:{1}", hostname, portno), Brushes.Red);
            }
            return connOK;
        }

        /// <summary>
        /// Reads the instance's SSH server port and host, shows both, and tests a connection to
        /// them. A failed connection is a failure (m_ok = 2); an exception while reading or testing
        /// only raises a warning.
        /// </summary>
        private void CheckODGConnection(OPGInstance opgInstance)
        {
            m_logger.Debug(string.Format("Check connection of OPG {0} to ODG SSH Cluster", opgInstance.InstName));
            try
            {
                string portno = opgInstance.GetSSHServerPort();
                ShowResult(string.Format("OPG {1} SSH port: {0}", portno, opgInstance.InstName), Brushes.Green);
                string hostname = opgInstance.GetSSHServerHostName();
                ShowResult(string.Format("OPG {1} SSH server host: {0}", hostname, opgInstance.InstName), Brushes.Green);

                if (!CheckConnection(hostname, portno))
                {
                    ShowResult(string.Format("Connection of OPG {0} to ODG SSH Cluster FAILED", opgInstance.InstName), Brushes.Red);
                    m_ok = 2;
                }
                else
                {
                    ShowResult(string.Format("Connection of OPG {0} to ODG SSH Cluster OK", opgInstance.InstName), Brushes.Green);
                }
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("CheckODGConnection of OPG {0} error", opgInstance.InstName), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Main per-product pass of the check run. It first reports installed products for three
        /// upgrade codes, then stops early if the service is not installed or its exe path cannot
        /// be read; in that case m_opgInstances is not refreshed, so after a first run it stays
        /// null and the instance combo stays empty. Otherwise it checks every instance and ends
        /// with version, free-port and port-usage information.
        /// </summary>
        private void CheckOPGInstalled()
        {
            m_logger.Debug(string.Format("Check OPG product of upgrade code {0} is installed", "{ec2eaf5c-f083-412a-a41b-45bc29fbdfcc}"));
            OPGProductInstalled("{ec2eaf5c-f083-412a-a41b-45bc29fbdfcc}");
            m_logger.Debug(string.Format("Check OPG product of upgrade code {0} is installed", "{09532196-633F-4478-B18F-0E5F033CF874}"));
            OPGProductInstalled("{09532196-633F-4478-B18F-0E5F033CF874}");
            m_logger.Debug(string.Format("Check OPG product of upgrade code {0} is installed", "{82BA5C96-E0AF-42B3-BFAB-A7BAAA8A7AFD}"));
            OPGProductInstalled("{82BA5C96-E0AF-42B3-BFAB-A7BAAA8A7AFD}");

            m_logger.Debug("Check OPG service installed");
            if (!OPGServiceInstalled())
                return;

            // Computed here on the worker thread but applied to the checkbox only in
            // RunWorkerCompleted, because controls cannot be touched from the worker.
            m_isSecureperm = !FilesUtil.HasInheritedPermission(CheckMachineUtility.GetOPGFolderPath());

            GetServiceStatus();

            GetLoggedInAccount();

            GetLSARights();

            if (!GetOPGPath())
                return;

            // Walks the whole gateway folder tree and writes each file's permissions to the debug
            // log.
            GetOPGFilesPermissions(m_opgFolderPath);

            // Replaces the shared list; the combo filled after the run is built from this list in
            // the same order.
            m_opgInstances = CheckMachineUtility.GetOPGInstances();
            foreach (OPGInstance opgInstance in m_opgInstances)
            {
                ShowResult(string.Format("OPG {1} folder: {0}", opgInstance.InstanceDir, opgInstance.InstName), Brushes.Green);

                #region Process
                // An instance that is not running only raises a warning.
                if (opgInstance.Started)
                {
                    ShowResult(string.Format("OPG {0} process ID: {1}", opgInstance.InstName, opgInstance.ProcessID), Brushes.Green);
                    ShowResult(string.Format("OPG {0} start command: {1}", opgInstance.InstName, opgInstance.CommandLine), Brushes.Green);
                }
                else
                {
                    ShowResult(string.Format("OPG {0} not running", opgInstance.InstName), Brushes.Orange);
                    SetOKToWarning();
                }
                #endregion Process

                #region Service
                // Instances without a service name run as plain processes, so the service details
                // are skipped for them.
                if (!string.IsNullOrEmpty(opgInstance.ServiceName))
                {
                    ShowResult(
                        string.Format("OPG {0} service name: {1}", opgInstance.InstName, opgInstance.ServiceName),
                        Brushes.Green);
                    ShowResult(
                        string.Format("OPG {0} service display name: {1}", opgInstance.InstName,
                            opgInstance.ServiceDisplayName),
                        Brushes.Green);
                    ShowResult(string.Format("OPG {0} service state: {1}", opgInstance.InstName, opgInstance.State),
                        opgInstance.State == "Running" ? Brushes.Green : Brushes.Orange);
                    ShowResult(
                        string.Format("OPG {0} logged on user: {1}", opgInstance.InstName,
                            opgInstance.LoggedOnAccount),
                        Brushes.Green);
                }
                #endregion Service

                #region Configuration
                // The connection and settings checks need the configuration; the SSH forwarding
                // test and the ping also need a running process.
                if (GetOPGConf(opgInstance))
                {
                    CheckODGConnection(opgInstance);
                    if (opgInstance.Started)
                    {
                        CheckSSHLocalPortFw(opgInstance);
                        PingODG(opgInstance);
                    }
                    // Any empty or unreadable setting turns into a failure for the whole run.
                    if (!CheckAllConfigSettings(opgInstance))
                    {
                        m_ok = 2;
                        ShowResult(string.Format("All OPG {0} configuration settings are NOT set", opgInstance.InstName),
                            Brushes.Red);
                    }
                    else
                    {
                        ShowResult(string.Format("All OPG {0} configuration settings are set", opgInstance.InstName),
                            Brushes.Green);
                    }
                }
                #endregion Configuration

                // These four reads do not depend on the configuration having loaded; each reports
                // its own failure as a warning.
                GetTunnelFile(opgInstance);
                GetGertificateFile(opgInstance);
                GetSSHConfigFile(opgInstance);
                GetSSHKnownHostsFile(opgInstance);
            }
            GetVersion();
            // The free port found from each starting port is only logged; failure to find one
            // raises a warning.
            GetFreePort(55555);
            GetFreePort(30300);
            // Dumps netstat output into the debug log; it adds nothing to the results.
            GetPortsInformation();
        }

        /// <summary>
        /// An unsupported operating system is a failure (m_ok = 2); in both cases the name and
        /// architecture are shown, in red or green.
        /// </summary>
        private void CheckOSOK()
        {
            m_logger.Debug("Check OS");
            if (!CheckMachineUtility.CheckOS())
            {
                ShowResult("Operating System is not supported", Brushes.Red);
                ShowResult(string.Format("Operating System: {0} x{1}", OSUtil.OSName(), OSUtil.OSArchitecture()),
                    Brushes.Red);
                m_ok = 2;
            }
            else
            {
                ShowResult("Operating System is supported", Brushes.Green);
                ShowResult(string.Format("Operating System: {0} x{1}", OSUtil.OSName(), OSUtil.OSArchitecture()),
                    Brushes.Green);
            }
        }

        /// <summary>
        /// Looks up the named client endpoint in this application's configuration and tests its
        /// host and port. A failed connection is a failure; an exception, such as a missing
        /// endpoint, only raises a warning.
        /// </summary>
        private void CheckServerConnection(string server, string endpointName)
        {
            try
            {
                m_logger.Debug("Check Connection to " + server);

                var endpoint = GetEndpointAddress(endpointName);
                // The port is formatted with the invariant culture so the number is passed as
                // plain digits whatever the user's culture settings.
                if (!CheckConnection(endpoint.Host, endpoint.Port.ToString(CultureInfo.InvariantCulture)))
                {
                    ShowResult(string.Format("Connection to {0} FAILED", server), Brushes.Red);
                    m_ok = 2;
                }
                else
                {
                    ShowResult(string.Format("Connection to {0} OK", server), Brushes.Green);
                }
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not determine connection to {0}", server), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Reads the configuration file that sits next to the executing assembly (its location plus
        /// ".config") and returns the address attribute of the client endpoint with the given name,
        /// parsed as a Uri. An address without an explicit port gets the scheme's default, such as
        /// 443 for https.
        /// </summary>
        private static Uri GetEndpointAddress(string endpointName)
        {
            string filePath = Assembly.GetExecutingAssembly().Location + ".config";
            var configxml = ConfigUtil.LoadConfigDocumentAsXML(filePath);
            Uri endpointAddress = new Uri(ConfigUtil.GetElementAttribute(configxml,
                string.Format("/configuration/system.serviceModel/client/endpoint[@name='{0}']", endpointName),
                "address"));
            return endpointAddress;
        }

        /// <summary>
        /// Tests every SSH address from the "SSHAddresses" app setting; each failed address is a
        /// failure. With no addresses configured nothing is shown and m_ok is unchanged.
        /// </summary>
        private void CheckSSHClusterConnection()
        {
            m_logger.Debug("Check Connection to ODG SSH clusters ");
            var sshaddresses = GetSshAddresses();
            if (sshaddresses.Count > 0)
            {
                foreach (var sshaddress in sshaddresses)
                {
                    if (!CheckConnection(sshaddress.Host, sshaddress.Port))
                    {
                        ShowResult(string.Format("Connection to {0}:{1} FAILED", sshaddress.Host, sshaddress.Port), Brushes.Red);
                        m_ok = 2;
                    }
                    else
                    {
                        ShowResult(string.Format("Connection to {0}:{1} OK", sshaddress.Host, sshaddress.Port), Brushes.Green);
                    }
                }
            }
        }

        /// <summary>
        /// Parses the "SSHAddresses" app setting: entries are separated by ';' or ',' and each is
        /// "host:port". For example "a:22;b,c:2222" gives a/22, then "b" and "c:2222"; the entry
        /// "b" has no port, so indexing [1] throws. An empty or missing setting yields an empty
        /// list.
        /// </summary>
        private List<SSHAddress> GetSshAddresses()
        {
            var list = new List<SSHAddress>();
            var appSettings = ConfigurationManager.AppSettings.Get("SSHAddresses");
            if (!string.IsNullOrEmpty(appSettings))
            {
                var addresses = appSettings.Split(new[] {';', ','}, StringSplitOptions.RemoveEmptyEntries);
                foreach (var address in addresses)
                {
                    var splitaddress = address.Split(new[] {':'}, StringSplitOptions.RemoveEmptyEntries);
                    list.Add(new SSHAddress() {Host = splitaddress[0], Port = splitaddress[1]});
                }
            }
            return list;
        }

        /// <summary>
        /// Asks the instance whether a connection through its SSH forwarding succeeds within 15
        /// seconds; both a false result and an exception are failures (m_ok = 2).
        /// </summary>
        private void CheckSSHLocalPortFw(OPGInstance opgInstance)
        {
            try
            {
                var isConnected = opgInstance.CheckConnectionThroughSSH(new TimeSpan(0, 0, 15));
                if (isConnected)
                {
                    ShowResult(
                        string.Format("OPG {0} SSH local port forwarding to ODG is OK", opgInstance.InstName),
                        Brushes.Green);
                }
                else
                {
                    ShowResult(
                        string.Format("OPG {0} SSH local port forwarding to ODG is NOT OK", opgInstance.InstName),
                        Brushes.Red);
                    m_ok = 2;
                }
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("OPG {0} SSH local port forwarding to ODG is NOT OK", opgInstance.InstName),
                    Brushes.Red);
                m_logger.Error(ex.ToString());
                m_ok = 2;
            }
        }

        /// <summary>
        /// Receives each line that the cmd process started by GetPortsInformation writes to
        /// standard output and logs it at Debug level.
        /// </summary>
        private void CmdDataReceived(object sender, DataReceivedEventArgs e)
        {
            m_logger.Debug(e.Data);
        }

        /// <summary>
        /// Receives each line the same process writes to standard error and logs it as an error.
        /// </summary>
        private void CmdError(object sender, DataReceivedEventArgs e)
        {
            m_logger.Error(e.Data);
        }

        /// <summary>
        /// Only logs the free port found from the given starting port; an exception is shown in
        /// orange and raises a warning.
        /// </summary>
        private void GetFreePort(int port)
        {
            try
            {
                var val = ServiceUtil.GetFreePort(port);
                m_logger.Debug(string.Format("Got free port: {0}", val));
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not get free port after {0}", port), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Reads the instance's certificate, logs its subject and shows the customer ID that
        /// OPGInstance derives from the subject name; any failure is a warning.
        /// </summary>
        private void GetGertificateFile(OPGInstance opgInstance)
        {
            try
            {
                X509Certificate2 certItem = opgInstance.GetCertificateFile();
                m_logger.Debug(string.Format("Certificate subject name from folder {1}: {0}", certItem.SubjectName.Name, opgInstance.InstanceDir));
                ShowResult(string.Format("OPG {1} CustomerID: {0}", opgInstance.GetCustomerIDFromCert(certItem.SubjectName.Name), opgInstance.InstName), Brushes.Green);
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not read OPG {0} certificate", opgInstance.InstName), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Shows the account the gateway service runs as; failure to read it is a warning.
        /// </summary>
        private void GetLoggedInAccount()
        {
            try
            {
                var account = CheckMachineUtility.GetOPGLoggedOnAccount();
                ShowResult(string.Format("{0} started as: {1}", "OPGatewayService", account), Brushes.Green);
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not get {0} LogonAccount", "OPGatewayService"), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Translates the NetworkService SID to its account name on this machine and logs each LSA
        /// right granted to that account. The result goes only to the debug log and failures are
        /// only logged, so they never change m_ok.
        /// </summary>
        private void GetLSARights()
        {
            try
            {
                var user = new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null).Translate(
                    typeof (NTAccount)).ToString();
                var rights = LSAUtil.GetRights(user);

                m_logger.Debug(string.Format("{0} rights:", user));
                foreach (var right in rights)
                {
                    m_logger.Debug(right);
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Could not get LSA Rights for NetworkService", ex);
            }
        }

        /// <summary>
        /// Returns true only when loading succeeded and left a non-null OPGConfiguration. A null
        /// configuration returns false without a result line or warning; an exception is shown in
        /// orange and raises a warning.
        /// </summary>
        private bool GetOPGConf(OPGInstance opgInstance)
        {
            try
            {
                opgInstance.GetOPGExeConfig();
                m_logger.Debug(string.Format("Loaded OPG config from {0}", opgInstance.InstanceDir));
                if (opgInstance.OPGConfiguration != null)
                    return true;
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not load OPG {0} configuration ", opgInstance.InstName), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }

            return false;
        }

        /// <summary>
        /// Recursively logs the permissions of every file under the folder, depth first. Listing
        /// files and listing subfolders use separate try blocks, so a folder whose files cannot be
        /// listed is still descended into, and the other way round. An unreadable file is shown in
        /// orange but does not raise a warning.
        /// </summary>
        private void GetOPGFilesPermissions(string sourceFolder)
        {
            try
            {
                var files = Directory.GetFiles(sourceFolder);

                foreach (var file in files)
                {
                    try
                    {
                        m_logger.Debug(string.Format("File permissions for {0}\r\n{1}", file,
                            FilesUtil.GetFilePermissions(file)));
                    }
                    catch (Exception ex)
                    {
                        ShowResult(string.Format("Could not get file permissions for {0}", file), Brushes.Orange);
                        m_logger.Error(string.Format("Could not get file permissions for {0}", file), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(string.Format("Could not get files from {0}", sourceFolder), ex);
            }

            try
            {
                var directories = Directory.GetDirectories(sourceFolder);

                foreach (var folder in directories)
                {
                    GetOPGFilesPermissions(folder);
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(string.Format("Could not get directories for {0}", sourceFolder), ex);
            }
        }

        /// <summary>
        /// Stores the exe path and folder path in the fields; returns false on failure, which makes
        /// CheckOPGInstalled skip all instance checks.
        /// </summary>
        private bool GetOPGPath()
        {
            try
            {
                m_opgExePath = CheckMachineUtility.GetOPGExeFilePath();
                ShowResult(string.Format("OPG exe path: {0}", m_opgExePath), Brushes.Green);
                m_opgFolderPath = CheckMachineUtility.GetOPGFolderPath();
                return true;
            }
            catch (Exception ex)
            {
                ShowResult("Could not get OPG exe path", Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }

            return false;
        }

        /// <summary>
        /// Starts cmd.exe with all three streams redirected, begins asynchronous reading of output
        /// and error before sending commands, then sends netstat and "exit". The "exit" line is
        /// what ends cmd; without it WaitForExit would wait for input that never comes. The worker
        /// thread blocks until netstat finishes.
        /// </summary>
        private void GetPortsInformation()
        {
            try
            {
                var psi = new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    RedirectStandardInput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                };
                var cmd = new Process { StartInfo = psi, EnableRaisingEvents = true };
                cmd.ErrorDataReceived += CmdError;
                cmd.OutputDataReceived += CmdDataReceived;
                // Start must come before BeginOutputReadLine and BeginErrorReadLine, which need
                // the running process's streams.
                cmd.Start();
                cmd.BeginOutputReadLine();
                cmd.BeginErrorReadLine();
                cmd.StandardInput.WriteLine("netstat -abn");
                cmd.StandardInput.WriteLine("exit");
                cmd.WaitForExit();
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Logs id, name, main module file and parent of every process. Reading MainModule throws
        /// for processes this one may not open, so each process has its own try block and one
        /// failure only logs that process's id and name.
        /// </summary>
        private void GetProcessesList()
        {
            m_logger.Debug("Processes list:");
            foreach (var item in ProcessUtil.GetProcessList())
            {
                try
                {
                    m_logger.Debug(
                        string.Format("ID {0} ------ Name {1} ------ File {2} ------ Parent {3}: ",
                            item.Id, item.ProcessName,
                            item.MainModule.FileName,
                            ProcessUtil.GetParentProcess(item.Id)));
                }
                catch (Exception ex)
                {
                    m_logger.Error(string.Format("Could not get details of ID {0} ------ Name {1}",item.Id,  item.ProcessName), ex);
                }
            }
        }

        /// <summary>
        /// The ssh_config content is only logged; a read failure is shown in orange and raises a
        /// warning.
        /// </summary>
        private void GetSSHConfigFile(OPGInstance opgInstance)
        {
            try
            {
                m_logger.Debug(string.Format("SSH config file from folder {1}: {0}", opgInstance.GetSSHConfigFile(), opgInstance.InstanceDir));
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not read OPG {0} ssh_config file from folder {1}", opgInstance.InstName, opgInstance.InstanceDir), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// The known-hosts content is only logged; a read failure is shown in orange and raises a
        /// warning.
        /// </summary>
        private void GetSSHKnownHostsFile(OPGInstance opgInstance)
        {
            try
            {
                m_logger.Debug(string.Format("SSH known hosts file from folder {1}: {0}", opgInstance.GetSSHKnownHostsFile(), opgInstance.InstanceDir));
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not read OPG {0} ssh_known_hosts file from folder {1}", opgInstance.InstName, opgInstance.InstanceDir), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// The tunnel file content is only logged; a read failure is shown in orange and raises a
        /// warning.
        /// </summary>
        private void GetTunnelFile(OPGInstance opgInstance)
        {
            try
            {
                m_logger.Debug(string.Format("SSH Tunnel file from folder {1}: {0}", opgInstance.GetTunnelFile(), opgInstance.InstanceDir));
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not read OPG {0} tunnel file file from folder {1}", opgInstance.InstName, opgInstance.InstanceDir), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Shows the file version of the gateway exe; failure to read it raises a warning.
        /// </summary>
        private void GetVersion()
        {
            try
            {
                ShowResult(string.Format("OPG exe file version: {0}", CheckMachineUtility.GetOPGFileVersion()),
                    Brushes.Green);
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not get OPG exe file version"), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// A missing MSMQ service is a warning; when installed, it goes on to GetMSMQServiceStatus.
        /// Returns true only in the installed case.
        /// </summary>
        private bool MSMQServiceInstalled()
        {
            try
            {
                var service = CheckMachineUtility.IsMSMQServiceInstalled();
                if (!service)
                {
                    ShowResult("Message Queuing service is not installed", Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult("Message Queuing service is installed", Brushes.Green);
                    GetMSMQServiceStatus();
                    return true;
                }
            }
            catch (Exception ex)
            {
                ShowResult("Could not determine if Message Queuing service is installed", Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }

            return false;
        }

        /// <summary>
        /// A missing ActiveMQ service is a warning; when installed, it goes on to
        /// GetAMQServiceStatus. Returns true only in the installed case.
        /// </summary>
        private bool AMQServiceInstalled()
        {
            try
            {
                var service = CheckMachineUtility.IsAMQServiceInstalled();
                if (!service)
                {
                    ShowResult("Active MQ service is not installed", Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult("Active MQ service is installed", Brushes.Green);
                    GetAMQServiceStatus();
                    return true;
                }
            }
            catch (Exception ex)
            {
                ShowResult("Could not determine if Active MQ service is installed", Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }

            return false;
        }

        /// <summary>
        /// Shows product code, version, upgrade code and install date for each installed product
        /// with this upgrade code, and logs its local package. Each found product overwrites
        /// m_opgVersion, so after the three calls in CheckOPGInstalled it holds the version of the
        /// last product found. Finding none is only logged and is not a warning.
        /// </summary>
        private void OPGProductInstalled(string upgradecode)
        {
            try
            {
                IEnumerable<ProductInstallation> opgProducts = CheckMachineUtility.GetListProductsInstalled(upgradecode);
                var opgShowed = false;
                foreach (var product in opgProducts)
                {
                    ShowResult(string.Format("OPG ProductCode {0}", product.ProductCode), Brushes.Green);
                    m_opgVersion = product.ProductVersion;
                    ShowResult(string.Format("OPG Version {0}", m_opgVersion), Brushes.Green);
                    ShowResult(string.Format("OPG UpgradeCode {0}", upgradecode), Brushes.Green);
                    ShowResult(string.Format("OPG InstallDate {0}", product.InstallDate.ToShortDateString()), Brushes.Green);
                    m_logger.Debug(string.Format("OPG InstallLocation {0}", product.LocalPackage));
                    opgShowed = true;
                }

                if (!opgShowed)
                {
                    m_logger.Debug(string.Format("OPG product of upgrade code {0} is not installed ", upgradecode));
                }
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("Could not determine if OPG product of {0} is installed", upgradecode), Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Returns true only when the service is installed; a missing service or an exception
        /// raises a warning.
        /// </summary>
        private bool OPGServiceInstalled()
        {
            try
            {
                var service = CheckMachineUtility.IsOPGServiceInstalled();
                if (!service)
                {
                    ShowResult(OPG_SERVICE_IS_NOT_INSTALLED, Brushes.Orange);
                    SetOKToWarning();
                }
                else
                {
                    ShowResult("OPG service is installed", Brushes.Green);
                    return true;
                }
            }
            catch (Exception ex)
            {
                ShowResult("Could not determine if OPG service is installed", Brushes.Orange);
                m_logger.Error(ex.ToString());
                SetOKToWarning();
            }
            return false;
        }

        /// <summary>
        /// Pings through the instance's local SSH port. A true result is shown in green; a false
        /// result shows nothing and leaves m_ok unchanged; only an exception counts as a failure.
        /// </summary>
        private void PingODG(OPGInstance opgInstance)
        {
            try
            {
                bool result = CheckMachineUtility.PingODGService(opgInstance.GetLocalSSHPort());
                if (result)
                {
                    ShowResult(string.Format("OPG {0} Ping to ODG OK", opgInstance.InstName), Brushes.Green);
                }
            }
            catch (Exception ex)
            {
                ShowResult(string.Format("OPG {0} Ping to ODG NOT OK", opgInstance.InstName), Brushes.Red);
                m_logger.Error(ex.ToString());
                m_ok = 2;
            }
        }

        /// <summary>
        /// Calls the tunnel manager's ping operation with a client built from the application's
        /// endpoint configuration and reports the outcome. The certificate callback is static on
        /// ServicePointManager, so ValidateServerCert then applies to every later HTTPS connection
        /// the process makes through it. On an exception Close is not reached.
        /// </summary>
        private bool PingTM()
        {
            try
            {
                ServicePointManager.ServerCertificateValidationCallback +=
                    ValidateServerCert;

                TunnelManagerClient tmClient = new TunnelManagerClient();
                tmClient.pingTM("test");
                tmClient.Close();
                ShowResult("Ping to TunnelManager OK", Brushes.Green);
                return true;
            }
            catch (Exception ex)
            {
                ShowResult("Ping to TunnelManager NOT OK", Brushes.Red);
                m_logger.Error(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Calls the test operation of the registration authority wrapper client and reports the
        /// outcome, after registering the same server certificate callback as PingTM.
        /// </summary>
        private bool PingWrapper()
        {
            try
            {
                ServicePointManager.ServerCertificateValidationCallback +=
                    ValidateServerCert;
                EjbcaWrapperClient wpClient = new EjbcaWrapperClient();
                wpClient.testConnection();
                wpClient.Close();
                ShowResult("Ping to RegistrationAuthorithy OK", Brushes.Green);
                return true;
            }
            catch (Exception ex)
            {
                ShowResult("Ping to RegistrationAuthorithy NOT OK", Brushes.Red);
                m_logger.Error(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Both pings run only after the root certificate is in place. The || short-circuits, so
        /// when the wrapper ping fails the tunnel manager is not pinged; either failure sets m_ok
        /// to 2. Without the root certificate both pings are skipped and only a warning is raised.
        /// </summary>
        private void PingWrapperAndTM()
        {
            if (AddRootCertif())
            {
                if (!PingWrapper() || !PingTM())
                {
                    m_ok = 2;
                }
            }
            else
            {
                m_logger.Info("Could not test Ping to RegistrationAuthority and TunnelManager");
                SetOKToWarning();
            }
        }

        /// <summary>
        /// Ticks the debug checkbox when the gateway config's first SeverityLevel is anything other
        /// than "Error" or "Info", for example "All"; it never unticks it. Failures are only
        /// logged.
        /// </summary>
        private void SetChkDebugAllState()
        {
            try
            {
                var path = CheckMachineUtility.GetOPGExeFilePath();
                var filePath = string.Format("{0}.config", path);

                var configxml = ConfigUtil.LoadConfigDocumentAsXML(filePath);

                var xmlNode = configxml.GetElementsByTagName("SeverityLevel")[0];

                if (xmlNode.InnerText != "Error" && xmlNode.InnerText != "Info")
                {
                    VI_chkDebugAll.IsChecked = true;
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Raises the run severity to warning without lowering a failure: 0 becomes 1, 1 stays 1, 2
        /// stays 2.
        /// </summary>
        private void SetOKToWarning()
        {
            if (m_ok != 2)
            {
                m_ok = 1;
            }
        }

        /// <summary>
        /// Selects the service's current logon account when it is one of the three listed; any
        /// other account leaves NetworkService selected.
        /// </summary>
        private void SetSelectedAccount()
        {
            try
            {
                var user = CheckMachineUtility.GetOPGLoggedOnAccount();
                switch (user)
                {
                    case "LocalSystem":
                    case "NT AUTHORITY\\NetworkService":
                    case "NT AUTHORITY\\LocalService":
                        VI_cboxAccount.SelectedItem = user;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Stores the line with a trailing newline and its colour, and logs the text at Info level.
        /// It touches no control, so the worker thread may call it; m_result must already exist,
        /// which VI_btnRunCheck_Click ensures before the worker starts.
        /// </summary>
        private void ShowResult(string text, Brush color)
        {
            m_result.Add(new TextItems(text + Environment.NewLine, color));
            m_logger.Info(text);
        }

        #endregion Private methods and operators

        /// <summary>
        /// Validates the server cert.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="cert">The cert.</param>
        /// <param name="chain">The chain.</param>
        /// <param name="error">The error.</param>
        /// <returns></returns>
        private bool ValidateServerCert(object sender, X509Certificate cert, X509Chain chain,
            SslPolicyErrors error)
        {
            // A certificate for another host name is refused. The chain is checked with online
            // revocation checking; a revoked certificate fails, one whose revocation status cannot
            // be fetched passes. The first argument to CreateChainTrustValidator selects the
            // machine context, which ties this to the store written by AddRootCertif. A chain
            // failure returns false before the subject name is looked at.
            if ((error & SslPolicyErrors.RemoteCertificateNameMismatch) != 0)
            {
                m_logger.Debug("Certificate name does not match host");
                return false;
            }
            // Becomes true only after the chain validation below succeeds; the subject-name test
            // can then set it back to false.
            bool isValid = false;
            X509ChainPolicy policy = new X509ChainPolicy();
            policy.RevocationMode = X509RevocationMode.Online;
            policy.VerificationFlags = X509VerificationFlags.IgnoreEndRevocationUnknown | X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown;
            X509Certificate2 cval = (System.Security.Cryptography.X509Certificates.X509Certificate2)cert;
            X509CertificateValidator val = X509CertificateValidator.CreateChainTrustValidator(true, policy);

            try
            {
                val.Validate(cval);
                isValid = true;

                m_logger.Debug("Root certificate verified OK");
            }
            catch
            {
                m_logger.Debug("Root certificate verified NOT OK");
                return isValid;
            }

            // After the chain passes, the subject must contain the organisation and the OD unit
            // together with either the wrapper unit or the tunnel manager unit. Each required part
            // must be followed by ", " in the distinguished name, so a part that is the last
            // component does not match.
            var name = cval.SubjectName.Name;
            if (name != null)
            {
                if (name.Contains("O=Galbemex Software, ") &&
                    name.Contains("OU=OD, ") &&
                    name.Contains("OU=EJBCA Wrapper, "))
                {
                    //RegistrationAuthority certificate
                    m_logger.Debug("Is Wrapper SubjectName");
                }
                else if (name.Contains("O=Galbemex Software, ") &&
                    name.Contains("OU=OD, ") &&
                    name.Contains("OU=Tunnel Manager, "))
                {
                    //Tunnel Manager
                    m_logger.Debug("Is TunnelManager SubjectName");
                }
                else
                {
                    isValid = false;
                    m_logger.Debug("Is not RegistrationAuthorithy or TunnelManager SubjectName");
                }
            }
            else
            {
                // A certificate with no subject name keeps the result of the chain check.
                m_logger.Debug("Is Wrapper SubjectName");
            }

            return isValid;
        }

        /// <summary>
        /// Runs MSMQ activation on a worker thread while the run-check button is disabled and the
        /// progress bar shown. Activation errors are only logged; on completion, back on the UI
        /// thread, the state reported by CheckMSMQ is shown whatever the outcome.
        /// </summary>
        private void VI_btnActivateMSMQ_Click(object sender, RoutedEventArgs e)
        {
            VI_btnRunCheck.IsEnabled = false;
            VI_progressBarCheck.Visibility = Visibility.Visible;
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = false };
            worker.DoWork += (param0, param1) =>
            {
                try
                {
                    m_msmqService.ActivateMSMQ();
                }
                catch (Exception ex)
                {
                    m_logger.Error(ex.ToString());
                }
            };
            worker.RunWorkerCompleted += (param0, param1) =>
            {
                VI_progressBarCheck.Visibility = Visibility.Collapsed;
                VI_btnRunCheck.IsEnabled = true;

                string message = m_msmqService.CheckMSMQ();

                m_logger.Info("Message Queuing state: " + message);

                MessageBox.Show(string.Format("Message Queuing service is {0}", message), "Status");
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// On a worker thread: if the ActiveMQ folder is missing, unpacks it from a local zip or
        /// downloads the zip first, then deploys it; after that it activates ActiveMQ, writes the
        /// returned port as ActiveMQPort into every instance in m_opgInstances and restarts all
        /// instances. On completion the buttons are re-evaluated and the current state is shown.
        /// </summary>
        private void VI_btnActivateAMQ_Click(object sender, RoutedEventArgs e)
        {
            VI_btnRunCheck.IsEnabled = false;
            VI_progressBarCheck.Visibility = Visibility.Visible;
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = false };
            // Captured by the worker delegate; it only carries the port from ActivateActiveMQ into
            // the per-instance settings.
            int amqPort = 0;
            worker.DoWork += (param0, param1) =>
            {
                try
                {
                    if (!Directory.Exists(Path.Combine(CheckMachineUtility.GetOPGFolderPath(), "activemq_5.10.0")))
                    {
                        m_logger.Info("activemq_5.10.0 does not exist");
                        string zipPath = Path.Combine(CheckMachineUtility.GetOPGFolderPath(), "apache-activemq-5.10.0-bin.zip");

                        // A zip that fails to unpack with a ZipException is replaced by a fresh
                        // download to the same path; the finally block deletes the zip in every
                        // case, and deleting a file that is already gone does not throw.
                        if (File.Exists(zipPath))
                        {
                            m_logger.Info("apache-activemq-5.10.0-bin.zip exists");
                            try
                            {
                                m_activemqService.UnarchiveActiveMQ(zipPath);
                            }
                            catch (Ionic.Zip.ZipException)
                            {
                                DownloadAMQ(zipPath);
                            }
                            finally
                            {
                                File.Delete(zipPath);
                            }
                        }
                        else
                        {
                            DownloadAMQ(zipPath);
                        }
                        // DownloadAMQ throws on a download error, so a false flag here means no
                        // download failed in this attempt.
                        if (m_errorAtDownload == false)
                        {
                            m_activemqService.DeployActiveMQ(CheckMachineUtility.GetOPGFolderPath(), CheckMachineUtility.GetOPGFolderPath());
                        }
                    }

                    if (m_errorAtDownload == false)
                    {
                        amqPort = m_activemqService.ActivateActiveMQ(CheckMachineUtility.GetOPGFolderPath());
                        // m_opgInstances comes from the last check run; without one it is null and
                        // the loop throws into the catch below.
                        foreach (OPGInstance opgInstance in m_opgInstances)
                        {
                            opgInstance.SetOPGConfigSettingValue("ActiveMQPort", amqPort.ToString());
                        }
                        RestartOPG();
                    }
                }
                catch (Exception ex)
                {
                    m_logger.Error(ex.ToString());
                    MessageBox.Show("An error occured during activation of ActiveMQ. Please contact support", "Error");
                }
            };
            worker.RunWorkerCompleted += (param0, param1) =>
            {
                VI_progressBarCheck.Visibility = Visibility.Collapsed;
                VI_btnRunCheck.IsEnabled = true;

                string message = m_activemqService.CheckActiveMQ();

                m_logger.Info("ActiveMQ state: " + message);
                ControlAMQButtons();
                MessageBox.Show(message == "NotInstalled" ? "ActiveMQ service is deactivated" : string.Format("ActiveMQ service is {0}", message), "Status");
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Called on the worker thread: switches the progress bar to a 0–100 scale through the
        /// Dispatcher, starts the download with progress and completion callbacks, and polls every
        /// 500 ms until DownloadCompleted sets m_downloadCompleted. On error it deletes the partial
        /// zip and throws; otherwise it unpacks the zip and deletes it.
        /// </summary>
        private void DownloadAMQ(string zipPath)
        {
            m_logger.Info("apache-activemq-5.10.0-bin.zip does not exist, need to be downloaded");
            // Both flags are reset before the download starts, so the loop below cannot exit on a
            // value left from an earlier download.
            m_downloadCompleted = false;
            m_errorAtDownload = false;
            Dispatcher.Invoke(new Action(() =>
            {
                VI_progressBarCheck.IsIndeterminate = false;
                VI_progressBarCheck.Minimum = 0;
                VI_progressBarCheck.Maximum = 100;
                VI_textBlock.Visibility = Visibility.Visible;
            }));

            m_activemqService.DownloadActiveMQ(zipPath, DownloadProgressCallback, DownloadCompleted);

            while (m_downloadCompleted == false)
            {
                Thread.Sleep(500);
            }

            if (m_errorAtDownload)
            {
                if (File.Exists(zipPath))
                {
                    File.Delete(zipPath);
                }
                throw new Exception("An error occured during downloading ActiveMQ. Please try to download it again");
            }

            m_activemqService.UnarchiveActiveMQ(zipPath);
            File.Delete(zipPath);
        }
        /// <summary>
        /// Logs the progress and moves the bar; ProgressPercentage runs 0–100, matching the range
        /// DownloadAMQ set. The bar is updated through the Dispatcher because the callback may not
        /// run on the UI thread.
        /// </summary>
        private void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
        {
            m_logger.Info(string.Format("Active MQ {0} downloaded {1} of {2} bytes. {3} % complete...", (string)e.UserState, e.BytesReceived, e.TotalBytesToReceive, e.ProgressPercentage));
            Dispatcher.Invoke(new Action(() => VI_progressBarCheck.Value = e.ProgressPercentage));
        }

        /// <summary>
        /// Puts the progress bar back into indeterminate mode and hides the text, records whether
        /// the download failed, and sets m_downloadCompleted last, so the polling loop in
        /// DownloadAMQ only wakes after the error flag is final.
        /// </summary>
        private void DownloadCompleted(Object sender, AsyncCompletedEventArgs e)
        {
            Dispatcher.Invoke(new Action(() =>
                {
                    VI_progressBarCheck.IsIndeterminate = true;
                    VI_textBlock.Visibility = Visibility.Collapsed;
                }));

            if (e.Error != null)
            {
                m_errorAtDownload = true;
                m_logger.Error("Active MQ download error " + e.Error.ToString());
            }
            else
            {
                m_logger.Info("Active MQ download completed");
            }
            m_downloadCompleted = true;
        }

        /// <summary>
        /// On a worker thread: uninstalls the ActiveMQ service, writes "0" as ActiveMQPort for
        /// every instance in m_opgInstances (the value AMQCheckPrivateQueues treats as not
        /// configured) and restarts all instances. Errors are only logged; on completion the
        /// buttons are re-evaluated and the state shown.
        /// </summary>
        private void VI_btnDeactivateAMQ_Click(object sender, RoutedEventArgs e)
        {
            VI_btnRunCheck.IsEnabled = false;
            VI_progressBarCheck.Visibility = Visibility.Visible;
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = false };
            worker.DoWork += (param0, param1) =>
            {
                try
                {
                    m_activemqService.UninstallActiveMQService(CheckMachineUtility.GetOPGFolderPath());
                    foreach (OPGInstance opgInstance in m_opgInstances)
                    {
                        opgInstance.SetOPGConfigSettingValue("ActiveMQPort", "0");
                    }
                    RestartOPG();
                }
                catch (Exception ex)
                {
                    m_logger.Error(ex.ToString());
                }
            };
            worker.RunWorkerCompleted += (param0, param1) =>
            {
                VI_progressBarCheck.Visibility = Visibility.Collapsed;
                VI_btnRunCheck.IsEnabled = true;

                string message = m_activemqService.CheckActiveMQ();

                m_logger.Info("ActiveMQ state: " + message);
                ControlAMQButtons();
                MessageBox.Show(message == "NotInstalled" ? "ActiveMQ service is deactivated" : string.Format("ActiveMQ service is {0}", message), "Status");
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Applies the folder grants only when the service is installed; otherwise, and on any
        /// exception, shows an error box.
        /// </summary>
        private void VI_btnAddPermissionsOPGFolder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (CheckMachineUtility.IsOPGServiceInstalled())
                {
                    var sourceFolder = CheckMachineUtility.GetOPGFolderPath();
                    AddPermissions(sourceFolder);
                }
                else
                {
                    MessageBox.Show(OPG_SERVICE_IS_NOT_INSTALLED, "Error");
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Error");
            }
        }
        /// <summary>
        /// Disables every action control, starts a fresh result list and severity, and runs all
        /// checks on a worker thread. On completion the run and save buttons come back; the
        /// permission checkbox, MSMQ and ActiveMQ buttons only when instances were found; the
        /// instance-specific buttons only through VI_cboxOPGInstances_SelectionChanged.
        /// </summary>
        private void VI_btnRunCheck_Click(object sender, RoutedEventArgs e)
        {
            VI_btnRunCheck.IsEnabled = false;
            VI_chkAddPermissionsOPGFolder.IsEnabled = false;
            VI_btnStartOPG.IsEnabled = false;
            VI_btnStartOPGConsole.IsEnabled = false;
            VI_btnStartOPGOtherAccount.IsEnabled = false;
            VI_btnStopOPG.IsEnabled = false;
            VI_btnActivateMSMQ.IsEnabled = false;
            VI_btnActivateAMQ.IsEnabled = false;
            VI_btnDeactivateAMQ.IsEnabled = false;
            VI_btnSelectLog.IsEnabled = false;
            VI_btnSelectOutLog.IsEnabled = false;
            VI_btnDecrypt.IsEnabled = false;
            VI_chkLogOPSentData.IsEnabled = false;
            VI_chkLogOPReceivedData.IsEnabled = false;
            VI_progressBarCheck.Visibility = Visibility.Visible;

            m_result = new List<TextItems>();
            m_ok = 0;

            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = false };
            worker.DoWork += (param0, param1) =>
            {
                // Order of the checks: remote endpoints and pings, SSH clusters, elevation, OS,
                // MSMQ, ActiveMQ, the gateway itself, then the process list. An exception that
                // escapes any of them ends the worker early and is reported in RunWorkerCompleted.
                CheckServerConnection("RegistrationAuthority", "EjbcaWrapperPort");
                CheckServerConnection("TunnelManager", "TunnelManagerPort");
                PingWrapperAndTM();
                CheckSSHClusterConnection();

                CheckAdminAndElevated();

                CheckOSOK();
                
                MSMQServiceInstalled();

                AMQServiceInstalled();
                
                CheckOPGInstalled();
                
                GetProcessesList();

                // Added only when no check raised a warning or failure so far; the log folder line
                // follows in every case.
                if (m_ok == 0)
                {
                    ShowResult("All checks are OK!", Brushes.Green);
                }

                ShowResult(string.Format("Check Machine log folder: {0}", GetLogFolder(m_logger)), Brushes.Green);
            };
            worker.RunWorkerCompleted += (param0, param1) =>
            {
                VI_progressBarCheck.Visibility = Visibility.Collapsed;

                // An exception from the worker ends the run; the lines collected so far are still
                // shown, followed by the error line, and the severity becomes a failure.
                if (param1.Error != null)
                {
                    m_logger.Error(param1.Error.ToString());
                    ShowResult("Check run stopped with an error: " + param1.Error.Message, Brushes.Red);
                    m_ok = 2;
                }

                // Each line becomes a Run with its own colour in a single paragraph; the newline
                // that ShowResult appended separates the lines.
                var paragraph = new Paragraph();

                foreach (var item in m_result)
                {
                    paragraph.Inlines.Add(new Run(item.Text) { Foreground = item.TextBrush });
                }

                VI_txtCheckResult.Document = new FlowDocument(paragraph);

                // Severity 2, or any other value, falls to the red default.
                switch (m_ok)
                {
                    case 0:
                        VI_txtBlkResult.Foreground = Brushes.Green;
                        VI_txtBlkResult.Text = "All checks are OK. Galbemex On Premises Gateway is OK.";
                        break;
                    case 1:
                        VI_txtBlkResult.Foreground = Brushes.Orange;
                        VI_txtBlkResult.Text = "Some of the checks MIGHT NOT be OK. Please check above (scroll down if needed) and contact support if necessary.";
                        break;
                    default:
                        VI_txtBlkResult.Foreground = Brushes.Red;
                        VI_txtBlkResult.Text = "Some of the checks ARE NOT OK. Please check above (scroll down if needed) and contact support if necessary.";
                        break;
                }
                VI_btnSaveResult.IsEnabled = true;
                VI_btnRunCheck.IsEnabled = true;
                // Clearing the combo raises SelectionChanged with no selection, which that handler
                // ignores. It is refilled in m_opgInstances order so SelectedIndex matches the
                // list index used by the handlers.
                this.VI_cboxOPGInstances.Items.Clear();
                if (m_opgInstances != null && m_opgInstances.Count > 0)
                {
                    foreach (OPGInstance opgInstance in m_opgInstances)
                    {
                        // The instance without a name is listed under a fixed label, and only its
                        // presence enables the connection settings panel.
                        if (string.IsNullOrEmpty(opgInstance.InstName))
                        {
                            VI_cboxOPGInstances.Items.Add("Galbemex On Premises Gateway");
                            ConnectionSP.IsEnabled = true;
                        }
                        else
                            VI_cboxOPGInstances.Items.Add(opgInstance.InstName);
                    }

                    ControlAMQButtons();
                    VI_chkAddPermissionsOPGFolder.IsEnabled = true;
                    VI_chkAddPermissionsOPGFolder.IsChecked = m_isSecureperm;
                    VI_btnActivateMSMQ.IsEnabled = true;

                }
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Sets the two ActiveMQ buttons from the state string: NotInstalled allows activate only,
        /// Stopped allows both, Started allows deactivate only, Unknown allows neither. Any other
        /// string leaves both buttons as they were.
        /// </summary>
        private void ControlAMQButtons()
        {
            string message = m_activemqService.CheckActiveMQ();

            if (message.Equals("NotInstalled"))
            {
                VI_btnActivateAMQ.IsEnabled = true;
                VI_btnDeactivateAMQ.IsEnabled = false;
            }
            else if (message.Equals("Stopped"))
            {
                VI_btnActivateAMQ.IsEnabled = true;
                VI_btnDeactivateAMQ.IsEnabled = true;
            }
            else if (message.Equals("Started"))
            {
                VI_btnActivateAMQ.IsEnabled = false;
                VI_btnDeactivateAMQ.IsEnabled = true;
            }
            else if (message.Equals("Unknown"))
            {
                VI_btnActivateAMQ.IsEnabled = false;
                VI_btnDeactivateAMQ.IsEnabled = false;
            }
        }
        /// <summary>
        /// Rereads the instance list into m_opgInstances, stops every instance with a 10-second
        /// pause after each, starts each again, then waits 40 seconds. For two service instances
        /// that is 20 s + 10 s + 40 s. Errors are logged and rethrown so the calling worker reports
        /// them.
        /// </summary>
        private void RestartOPG()
        {
            try
            {
                m_opgInstances = CheckMachineUtility.GetOPGInstances();
                foreach (OPGInstance opgInstance in m_opgInstances)
                {
                    opgInstance.StopOPGInstance();
                    Thread.Sleep(new TimeSpan(0, 0, 10));
                }

                foreach (OPGInstance opgInstance in m_opgInstances)
                {
                    StartOPGInstance(opgInstance);
                }
                Thread.Sleep(40000);
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// A service-backed instance is started as a service, with a 5-second pause. A process-only
        /// instance is restarted with "--start --instanceName=&lt;name&gt;" only if its Started
        /// flag is set; callers read that flag before stopping, so a process-only instance that was
        /// not running before stays stopped.
        /// </summary>
        private void StartOPGInstance(OPGInstance opgInstance)
        {
            string opgFolder = CheckMachineUtility.GetOPGFolderPath();
            if (!string.IsNullOrEmpty(opgInstance.ServiceName))
            {
                var serviceCommon = new ServiceUtilCommon(opgInstance.ServiceName) { Logger = m_liblogger };
                serviceCommon.StartService();
                Thread.Sleep(new TimeSpan(0, 0, 5));
            }
            else
            {
                if (opgInstance.Started)
                {
                    ProcessUtil.RunProcessCommandNoTimeout(Path.Combine(opgFolder, "Galbemex.Services.OPGateway.OPGatewayService.exe"), string.Format("--start --instanceName={0}", opgInstance.InstName), true);
                    Thread.Sleep(new TimeSpan(0, 0, 10));
                    m_logger.Info(string.Format("Started OPG process of instance {0}", opgInstance.InstName));
                }
            }
        }

        /// <summary>
        /// Writes the plain text of the result document to the chosen file, without colours. If the
        /// dialog is cancelled FileName stays empty and nothing is written.
        /// </summary>
        private void VI_btnSaveResult_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var saveFileDialog = new SaveFileDialog
                {
                    Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*",
                    FilterIndex = 2,
                    RestoreDirectory = true
                };
                saveFileDialog.ShowDialog();

                if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                {

                    using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName))
                    {
                        sw.Write(new TextRange(VI_txtCheckResult.Document.ContentStart, VI_txtCheckResult.Document.ContentEnd).Text);
                        sw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Error");
            }
        }

        private void VI_btnStartOPG_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The combo index picks the service name from the list of the last check run; with
                // no selection the index is -1 and the indexer throws into the outer catch. The
                // instance is then looked up again by service name in a fresh list so its current
                // running state is used.
                var serviceName = m_opgInstances[VI_cboxOPGInstances.SelectedIndex].ServiceName;
                try
                {
                    var opgInstances = CheckMachineUtility.GetOPGInstances();
                    if (opgInstances.Exists(instance => instance.ServiceName == serviceName))
                    {
                        OPGInstance opgInstance = opgInstances.Find(instance => instance.ServiceName == serviceName);
                        var serviceCommon = new ServiceUtilCommon(serviceName) {Logger = m_liblogger};

                        if (!serviceCommon.IsServiceInstalled())
                        {
                            MessageBox.Show(string.Format(INSTANCE_IS_NOT_INSTALLED, VI_cboxOPGInstances.Text), "Error");
                        }
                        else
                        {
                            // Starts only when the instance has neither the Started flag nor a
                            // process ID; the service is started only if it is stopped, and the
                            // box shows the status read after the call.
                            if (!opgInstance.Started && opgInstance.ProcessID == 0)
                            {
                                if (serviceCommon.IsServiceStopped())
                                {
                                    serviceCommon.StartService();
                                }

                                MessageBox.Show(string.Format("{0} is {1}", VI_cboxOPGInstances.Text, serviceCommon.GetService().Status), "OK");
                            }
                            else
                            {
                                MessageBox.Show(string.Format(INSTANCE_IS_ALREADY_STARTED, VI_cboxOPGInstances.Text), "Error");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format(INSTANCE_IS_NOT_INSTALLED, VI_cboxOPGInstances.Text), "Error");
                    }
                }
                
                catch (Exception ex)
                {
                    m_logger.Error(ex.ToString());
                    MessageBox.Show(ex.Message, "Error");
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Finds the selected instance by name in a fresh list, stops it if it runs, waits 3
        /// seconds, then launches the gateway exe directly. The unnamed instance gets no arguments,
        /// a named one gets "--start --instanceName=&lt;name&gt;". A null show-console checkbox
        /// counts as false in Convert.ToBoolean.
        /// </summary>
        private void VI_btnStartOPGConsole_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var instName = m_opgInstances[VI_cboxOPGInstances.SelectedIndex].InstName;
                try
                {
                    var opgInstances = CheckMachineUtility.GetOPGInstances();
                    if (opgInstances.Exists(instance => instance.InstName == instName))
                    {
                        OPGInstance opgInstance = opgInstances.Find(instance => instance.InstName == instName);
                        if (opgInstance.Started && opgInstance.ProcessID > 0)
                        {
                            var serName = opgInstance.ServiceName;
                            // A service that is not marked Stopped is stopped through the service
                            // manager; otherwise the whole process tree is killed.
                            if (serName != null && opgInstance.State != "Stopped")
                            {
                                var serviceCommon = new ServiceUtilCommon(serName) {Logger = m_liblogger};
                                serviceCommon.StopService();
                            }
                            else
                            {
                                ProcessUtil.KillTree(opgInstance.ProcessID);
                            }

                            Thread.Sleep(new TimeSpan(0, 0, 3));
                        }

                        var commandToRun =
                            Path.Combine(CheckMachineUtility.GetOPGFolderPath(),
                                "Galbemex.Services.OPGateway.OPGatewayService.exe");
                        if (string.IsNullOrEmpty(opgInstance.InstName))
                        {
                            ProcessUtil.RunProcessCommandNoTimeout(commandToRun, null, Convert.ToBoolean(VI_chkShowConsole.IsChecked));
                        }
                        else
                        {
                            ProcessUtil.RunProcessCommandNoTimeout(commandToRun, string.Format("--start --instanceName={0}", opgInstance.InstName), Convert.ToBoolean(VI_chkShowConsole.IsChecked));
                        }

                        MessageBox.Show(string.Format("{0} process started", VI_cboxOPGInstances.Text), "OK");
                    }
                    else
                    {
                        MessageBox.Show(string.Format(INSTANCE_IS_NOT_INSTALLED, VI_cboxOPGInstances.Text), "Error");
                    }
                }
                catch (Exception ex)
                {
                    m_logger.Error(ex.ToString());
                    MessageBox.Show(ex.Message, "Error");
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Moves the selected service instance to the account chosen in the combo: if the instance
        /// is running it is stopped (service stop, or process tree kill when the service state is
        /// Stopped), the account gets the service logon right, the logon account is changed and the
        /// service is started. An instance that is not running makes the handler return without any
        /// message.
        /// </summary>
        private void VI_btnStartOPGOtherAccount_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var serviceName = m_opgInstances[VI_cboxOPGInstances.SelectedIndex].ServiceName;
                try
                {
                    var opgInstances = CheckMachineUtility.GetOPGInstances();
                    if (opgInstances.Exists(instance => instance.ServiceName == serviceName))
                    {
                        OPGInstance opgInstance = opgInstances.Find(instance => instance.ServiceName == serviceName);
                        var serviceCommon = new ServiceUtilCommon(serviceName) {Logger = m_liblogger};

                        if (!serviceCommon.IsServiceInstalled())
                        {
                            MessageBox.Show(string.Format(INSTANCE_IS_NOT_INSTALLED, VI_cboxOPGInstances.Text), "Error");
                        }
                        else
                        {
                            if (!opgInstance.Started || opgInstance.ProcessID <= 0)
                                return;
                            if (opgInstance.State != "Stopped")
                            {
                                serviceCommon.StopService();
                            }
                            else
                            {
                                ProcessUtil.KillTree(opgInstance.ProcessID);
                            }

                            Thread.Sleep(new TimeSpan(0, 0, 3));

                            // The account name comes from the well-known SID translated on this
                            // machine, and the logon right is granted before the service's logon
                            // account is changed; the three cases match the strings the
                            // constructor put in the combo.
                            var logUser = VI_cboxAccount.SelectedItem.ToString();
                            string sid;
                            switch (logUser)
                            {
                                case "LocalSystem":
                                    sid = new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null).Translate(
                                        typeof (NTAccount)).ToString();
                                    LSAUtil.SetRight(sid, "SeServiceLogonRight");
                                    serviceCommon.SetServiceLogonAccount("LocalSystem");
                                    break;
                                case "NT AUTHORITY\\LocalService":
                                    sid = new SecurityIdentifier(WellKnownSidType.LocalServiceSid, null).Translate(
                                        typeof (NTAccount)).ToString();
                                    LSAUtil.SetRight(sid, "SeServiceLogonRight");
                                    serviceCommon.SetServiceLogonAccount("NT AUTHORITY\\LocalService");
                                    break;
                                case "NT AUTHORITY\\NetworkService":
                                    sid = new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null).Translate(
                                        typeof (NTAccount)).ToString();
                                    LSAUtil.SetRight(sid, "SeServiceLogonRight");
                                    serviceCommon.SetServiceLogonAccount("NT AUTHORITY\\NetworkService");
                                    break;
                            }

                            serviceCommon.StartService();
                            MessageBox.Show(string.Format("{0} is {1}", VI_cboxOPGInstances.Text, serviceCommon.GetService().Status), "OK");
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format(INSTANCE_IS_NOT_INSTALLED, VI_cboxOPGInstances.Text), "Error");
                    }
                }
                catch (Exception ex)
                {
                    m_logger.Error(ex.ToString());
                    MessageBox.Show(ex.Message, "Error");
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Stops the selected instance through its service when one exists and is not marked
        /// Stopped, otherwise kills its process tree. An instance that is not running is left alone
        /// and no message is shown.
        /// </summary>
        private void VI_btnStopOPG_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var instName = m_opgInstances[VI_cboxOPGInstances.SelectedIndex].InstName;
                try
                {
                    var opgInstances = CheckMachineUtility.GetOPGInstances();
                    if (opgInstances.Exists(instance => instance.InstName == instName))
                    {
                        OPGInstance opgInstance = opgInstances.Find(instance => instance.InstName == instName);
                        var serName = opgInstance.ServiceName;

                        if (opgInstance.Started && opgInstance.ProcessID > 0)
                        {
                            if (serName != null && opgInstance.State != "Stopped")
                            {
                                var serviceCommon = new ServiceUtilCommon(serName) {Logger = m_liblogger};
                                serviceCommon.StopService();
                                MessageBox.Show(string.Format("{0} is {1}", VI_cboxOPGInstances.Text, serviceCommon.GetService().Status), "OK");
                            }
                            else
                            {
                                ProcessUtil.KillTree(opgInstance.ProcessID);
                                MessageBox.Show(string.Format("{0} process stopped", VI_cboxOPGInstances.Text), "OK");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format(INSTANCE_IS_NOT_INSTALLED, VI_cboxOPGInstances.Text), "Error");
                    }
                }
                catch (Exception ex)
                {
                    m_logger.Error(ex.ToString());
                    MessageBox.Show(ex.Message, "Error");
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Writes "All" when the checkbox is ticked and "Info" otherwise into the configuration of
        /// the exe returned by GetOPGExeFilePath; errors are shown in a box.
        /// </summary>
        private void VI_chkDebugAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (CheckMachineUtility.IsOPGServiceInstalled())
                {
                    var opgexepath = CheckMachineUtility.GetOPGExeFilePath();
                    ChangeLogLevel(opgexepath, VI_chkDebugAll.IsChecked.GetValueOrDefault() ? "All" : "Info");
                }
                else
                {
                    MessageBox.Show(string.Format(INSTANCE_IS_NOT_INSTALLED, VI_cboxOPGInstances.Text), "Error");
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Enables the instance buttons for the new selection; the start and start-as-account
        /// buttons need a service name. It reloads the instance's configuration and ticks each
        /// data-logging checkbox only when its setting is exactly "1".
        /// </summary>
        private void VI_cboxOPGInstances_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (VI_cboxOPGInstances.Items.Count > 0)
            {
                var selectedIndex = VI_cboxOPGInstances.SelectedIndex;
                // -1 occurs when the combo is cleared at the end of a check run.
                if (selectedIndex > -1)
                {
                    if (!string.IsNullOrEmpty(m_opgInstances[selectedIndex].ServiceName))
                    {
                        VI_btnStartOPG.IsEnabled = true;
                        VI_btnStartOPGOtherAccount.IsEnabled = true;
                    }
                    else
                    {
                        VI_btnStartOPG.IsEnabled = false;
                        VI_btnStartOPGOtherAccount.IsEnabled = false;
                    }
                    VI_btnStartOPGConsole.IsEnabled = true;
                    VI_btnStopOPG.IsEnabled = true;
                    VI_btnSelectLog.IsEnabled = true;
                    VI_btnSelectOutLog.IsEnabled = true;
                    VI_btnDecrypt.IsEnabled = true;
                    VI_chkLogOPSentData.IsEnabled = true;
                    VI_chkLogOPReceivedData.IsEnabled = true;

                    opgInst = m_opgInstances[VI_cboxOPGInstances.SelectedIndex];
                    opgInst.GetOPGExeConfig();
                    var logOPSentData = opgInst.GetOPGConfigSettingValue("LogOPSentData");
                    VI_chkLogOPSentData.IsChecked = logOPSentData == "1";
                    var logOPReceivedData = opgInst.GetOPGConfigSettingValue("LogOPReceivedData");
                    VI_chkLogOPReceivedData.IsChecked = logOPReceivedData == "1";
                }
            }
        }

        private void VI_btnSelectLog_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // m_opgVersion is set only by a check run that found an installed product. Without it
            // no log folder is known. Example: version 5.3.x opens
            // "<CommonApplicationData>\...\5.3\Logging\log\".
            if (m_opgVersion == null)
            {
                MessageBox.Show("OPG version is unknown. Please run the check first.", "Error");
                return;
            }
            // Only major and minor are used, so for example 5.3.2 and 5.3.7 share one folder.
            var logFolder = string.Format("{0}\\Galbemex\\OPGatewayService\\{1}.{2}\\Logging\\log\\", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), m_opgVersion.Major, m_opgVersion.Minor);
            fileDialog.InitialDirectory = logFolder;
            fileDialog.DefaultExt = ".log";
            fileDialog.Filter = "OPG Log Files (*.log)|*.log|All Files (*.*)|*.*";

            var result = fileDialog.ShowDialog();
            if (result == true)
            {
                var inLogFile = fileDialog.FileName;
                VI_txtInOPGLog.Text = inLogFile;
                VI_txtInOPGLog.ToolTip = VI_txtInOPGLog.Text;
                // The suggested output goes to the same folder, prefixed "Decrypted_", for example
                // "gw.log" becomes "Decrypted_gw.log".
                VI_txtOutOPGLog.Text = Path.Combine(logFolder, "Decrypted_" + new FileInfo(inLogFile).Name);
                VI_txtOutOPGLog.ToolTip = VI_txtOutOPGLog.Text;

            }
        }

        /// <summary>
        /// Decrypts the encrypted sections of the chosen log file with the key pair from the
        /// instance's OPGCert.pfx and writes the whole file, with sections replaced by plain text,
        /// to the output path. An unknown instance name does nothing; an OPGID shorter than 30
        /// characters makes Substring throw into the catch.
        /// </summary>
        private void VI_btnDecrypt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var serviceName = m_opgInstances[VI_cboxOPGInstances.SelectedIndex].InstName;
                var opgInstances = CheckMachineUtility.GetOPGInstances();
                if (opgInstances.Exists(instance => instance.InstName == serviceName))
                {
                    OPGInstance opgInstance = opgInstances.Find(instance => instance.InstName == serviceName);
                    var customerId = opgInstance.GetOPGConfigSettingValue("OPGID");

                    var kp = SecurityUtil.GetKeyPair(Path.Combine(opgInstance.InstanceDir, "OPGCert.pfx"), customerId.Substring(0, 30));

                    string contents, wholeFile;

                    // FileShare.ReadWrite lets the file open even while another process still has
                    // it open for writing.
                    using (var stream = new FileStream(VI_txtInOPGLog.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (var reader = new StreamReader(stream))
                    {
                        contents = reader.ReadToEnd();
                    }

                    // Splitting on both markers drops them and alternates plain and marked text,
                    // for example "a START_ENCRYPTED[xyz]END_ENCRYPTED b" gives "a ", "[xyz]" and
                    // " b". Any part that starts with '[' and ends with ']' is decrypted, wherever
                    // it occurs.
                    string[] parts = contents.Split(new string[] { "START_ENCRYPTED", "END_ENCRYPTED" }, StringSplitOptions.None);
                    var sb = new StringBuilder();
                    foreach (var part in parts)
                    {
                        if (part.StartsWith("[") && part.EndsWith("]"))
                        {
                            // encoded part
                            var encodedPart = part.Trim(new char[] { ']', '[' });
                            // Trim removes every leading and trailing bracket, so "[[xyz]]" also
                            // becomes "xyz".
                            sb.Append(EncryptUtility.DecryptText(kp.PrivateKey, encodedPart));
                        }
                        else
                        {
                            // non-encoded part
                            sb.Append(part);
                        }

                    }

                    wholeFile = sb.ToString();

                    FilesUtil.WriteStreamFile(VI_txtOutOPGLog.Text, wholeFile);
                }
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Lets the user change the output path, starting from the current one; cancelling keeps
        /// it.
        /// </summary>
        private void VI_btnSelectOutLog_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var fileDialog = new SaveFileDialog
                {
                    Filter = "OPG Log Files (*.log)|*.log|All Files (*.*)|*.*",
                    RestoreDirectory = true,
                    AddExtension = true,
                    CheckFileExists = false,
                    FileName = VI_txtOutOPGLog.Text
                };

                var result = fileDialog.ShowDialog();
                if (result != true)
                    return;

                VI_txtOutOPGLog.Text = fileDialog.FileName;
                VI_txtOutOPGLog.ToolTip = VI_txtOutOPGLog.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Toggles the LogOPSentData setting of the selected instance through EnableDisableLogData.
        /// </summary>
        private void VI_chkLogOPSentData_Click(object sender, RoutedEventArgs e)
        {
            EnableDisableLogData(VI_chkLogOPSentData, "LogOPSentData");
        }

        /// <summary>
        /// Toggles the LogOPReceivedData setting of the selected instance through
        /// EnableDisableLogData.
        /// </summary>
        private void VI_chkLogOPReceivedData_Click(object sender, RoutedEventArgs e)
        {
            EnableDisableLogData(VI_chkLogOPReceivedData, "LogOPReceivedData");
        }

        /// <summary>
        /// Disables the instance controls, then on a worker thread stops the selected instance,
        /// writes "1" or "0" for the setting and starts it again. On completion it re-enables the
        /// controls and sets the checkbox from the value now stored, so the box shows what was
        /// actually written.
        /// </summary>
        private void EnableDisableLogData(CheckBox chkButton, string opgPropName)
        {
            try
            {
                VI_btnRunCheck.IsEnabled = false;
                chkButton.IsEnabled = false;
                VI_btnStartOPGConsole.IsEnabled = false;
                VI_btnStartOPG.IsEnabled = false;
                VI_btnStartOPGOtherAccount.IsEnabled = false;
                VI_btnStopOPG.IsEnabled = false;
                VI_chkLogOPReceivedData.IsEnabled = false;
                VI_chkLogOPSentData.IsEnabled = false;
                VI_progressBarCheck.Visibility = Visibility.Visible;

                // The checkbox state is read here on the UI thread because the worker cannot read
                // controls; null counts as unticked and writes "0".
                var checkedStatus = chkButton.IsChecked;
                var instName = m_opgInstances[VI_cboxOPGInstances.SelectedIndex].InstName;
                var opgInstances = CheckMachineUtility.GetOPGInstances();
                OPGInstance opgInst = null;
                if (opgInstances.Exists(instance => instance.InstName == instName))
                {
                    opgInst = opgInstances.Find(instance => instance.InstName == instName);
                }
                else
                {
                    MessageBox.Show(string.Format(INSTANCE_IS_NOT_INSTALLED, VI_cboxOPGInstances.Text), "Error");
                    return;
                }

                var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = false };
                worker.DoWork += (param0, param1) =>
                {
                    opgInst.StopOPGInstance();

                    if (checkedStatus.GetValueOrDefault() && checkedStatus.HasValue)
                    {
                        opgInst.SetOPGConfigSettingValue(opgPropName, "1");
                    }
                    else
                    {
                        opgInst.SetOPGConfigSettingValue(opgPropName, "0");
                    }

                    // The instance object was read before the stop, so its Started flag still
                    // tells StartOPGInstance whether a process-only instance was running.
                    StartOPGInstance(opgInst);
                };
                worker.RunWorkerCompleted += (param0, param1) =>
                {
                    VI_progressBarCheck.Visibility = Visibility.Collapsed;
                    VI_btnRunCheck.IsEnabled = true;
                    chkButton.IsEnabled = true;
                    VI_btnStartOPGConsole.IsEnabled = true;
                    VI_btnStartOPG.IsEnabled = true;
                    VI_btnStartOPGOtherAccount.IsEnabled = true;
                    VI_btnStopOPG.IsEnabled = true;
                    VI_chkLogOPReceivedData.IsEnabled = true;
                    VI_chkLogOPSentData.IsEnabled = true;

                    opgInst.GetOPGExeConfig();
                    var logProprData = opgInst.GetOPGConfigSettingValue(opgPropName);
                    chkButton.IsChecked = logProprData == "1";
                };
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// When ticked, asks the firewall to allow outgoing connections to the ports of the
        /// registration authority and tunnel manager endpoints from this application's
        /// configuration; results are only logged. Unticking does nothing.
        /// </summary>
        private void VI_chkAllowInstallerPorts_Click(object sender, RoutedEventArgs e)
        {
            if (VI_chkAllowInstallerPorts.IsChecked == true)
            {
                var ejbcaAddress = GetEndpointAddress("EjbcaWrapperPort");
                var isAllowed = FirewallUtil.AllowOutgoingConnection(ejbcaAddress.Port);
                if (isAllowed)
                {
                    m_logger.Info("Added rule in firewall to allow RegistrationAuthority port {0}", ejbcaAddress.Port);
                }
                else
                {
                    m_logger.Error("Could not add rule in firewall to allow RegistrationAuthority port {0}", ejbcaAddress.Port);
                }
                var tunnelManagerAddress = GetEndpointAddress("TunnelManagerPort");
                var isAllowed2 = FirewallUtil.AllowOutgoingConnection(tunnelManagerAddress.Port);
                if (isAllowed2)
                {
                    m_logger.Debug("Added rule in firewall to allow TunnelManager port {0}", tunnelManagerAddress.Port);
                }
                else
                {
                    m_logger.Error("Could not add rule in firewall to allow TunnelManager port {0}", tunnelManagerAddress.Port);
                }
            }
        }

        /// <summary>
        /// When ticked, asks the firewall to allow outgoing connections to each configured SSH
        /// port; each port string is converted to an int first. Results are only logged and
        /// unticking does nothing.
        /// </summary>
        private void VI_chkAllowServicePorts_Click(object sender, RoutedEventArgs e)
        {
            if (VI_chkAllowServicePorts.IsChecked == true)
            {
                var sshaddresses = GetSshAddresses();
                if (sshaddresses.Count > 0)
                {
                    foreach (var sshaddress in sshaddresses)
                    {
                        var isAllowed = FirewallUtil.AllowOutgoingConnection(Convert.ToInt32(sshaddress.Port));
                        if (isAllowed)
                        {
                            m_logger.Debug("Added rule in firewall to allow SSH port {0}", sshaddress.Port);
                        }
                        else
                        {
                            m_logger.Error("Could not add rule in firewall to allow SSH port {0}", sshaddress.Port);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the proxy fields into the configuration of every instance and then restarts all
        /// instances on a worker thread. Field values are read here on the UI thread before the
        /// worker starts; the completion shows either the error or a restart message.
        /// </summary>
        private void SaveConnectionSettings_OnClick(object sender, RoutedEventArgs e)
        {
            if (!CheckMachineUtility.IsOPGServiceInstalled())
                return;

            m_connectionSettings.UseProxy = ProxyCB.IsChecked.HasValue && ProxyCB.IsChecked.Value;
            m_connectionSettings.Ip = IPTB.Text;
            m_connectionSettings.Port = PortTB.Text;
            m_connectionSettings.User = ProxyUserTB.Text;
            // Held separately: an empty password field keeps the encrypted password already
            // stored.
            var proxyPassword = ProxyPasswordTB.Password;

            VI_btnRunCheck.IsEnabled = false;
            ConnectionSP.IsEnabled = false;
            VI_progressBarCheck.Visibility = Visibility.Visible;

            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = false };
            worker.DoWork += (param0, param1) =>
            {
                // Write new Proxy settings
                var opgexepath = CheckMachineUtility.GetOPGExeFilePath();
                var opgexefilename = Path.GetFileName(opgexepath);
                var opgIntances = CheckMachineUtility.GetOPGInstances();
                foreach (var opgInstance in opgIntances)
                {
                    // Each instance's configuration lives in its own folder and carries the main
                    // exe's file name plus ".config".
                    var configfilepath = Path.Combine(opgInstance.InstanceDir, string.Format("{0}.config", opgexefilename));
                    var xConfig = ConfigUtil.LoadConfigDocument(configfilepath);

                    // Each key is looked up as an appSettings add element; a missing key gives
                    // null, and setting its value below then throws, which ends the worker with an
                    // error.
                    var xelemProxyIsUsedVal = xConfig.XPathSelectElement(string.Format("//add[@key=\"{0}\"]", "ProxyIsUsed"));
                    var xelemProxyIp = xConfig.XPathSelectElement(string.Format("//add[@key=\"{0}\"]", "ProxyIp"));
                    var xelemProxyPort = xConfig.XPathSelectElement(string.Format("//add[@key=\"{0}\"]", "ProxyPort"));
                    var xelemProxyUser = xConfig.XPathSelectElement(string.Format("//add[@key=\"{0}\"]", "ProxyUser"));
                    var xelemProxyPasswordEncrypted = xConfig.XPathSelectElement(string.Format("//add[@key=\"{0}\"]", "ProxyPasswordEncrypted"));

                    if (!string.IsNullOrEmpty(proxyPassword))
                    {
                        m_connectionSettings.Password = proxyPassword;

                        var customerId = opgInstance.GetOPGConfigSettingValue("OPGID");
                        var certFilepath = Path.Combine(opgInstance.InstanceDir, "OPGCert.pfx");
                        // The password is encrypted with the instance's own certificate only when
                        // the file exists and OPGID has at least 30 characters; otherwise the
                        // previously stored encrypted value is written back.
                        if (File.Exists(certFilepath) && customerId.Length >= 30)
                        {
                            var kp = SecurityUtil.GetKeyPair(certFilepath, customerId.Substring(0, 30));
                            m_connectionSettings.PasswordEncrypted = EncryptUtility.EncryptText(kp.PublicKey, m_connectionSettings.Password);
                        }
                    }

                    xelemProxyIsUsedVal.SetAttributeValue("value", m_connectionSettings.UseProxy);
                    xelemProxyIp.SetAttributeValue("value", m_connectionSettings.Ip);
                    xelemProxyPort.SetAttributeValue("value", m_connectionSettings.Port);
                    xelemProxyUser.SetAttributeValue("value", m_connectionSettings.User);
                    xelemProxyPasswordEncrypted.SetAttributeValue("value", m_connectionSettings.PasswordEncrypted);

                    // Save data
                    xConfig.Save(configfilepath);
                }

                // The new settings are also handed to HttpProxyHelper in this process before all
                // instances restart.
                HttpProxyHelper.SetHttpProxyData(m_connectionSettings);
                RestartOPG();
            };

            worker.RunWorkerCompleted += (param0, param1) =>
            {
                VI_progressBarCheck.Visibility = Visibility.Collapsed;
                VI_btnRunCheck.IsEnabled = true;
                ConnectionSP.IsEnabled = true;
                if (param1.Error != null)
                {
                    m_logger.Error(param1.Error.ToString());
                    MessageBox.Show(param1.Error.Message, "Error");
                }
                else
                {
                    MessageBox.Show("OPG service restarted");
                }
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Host and port of one SSH address as read from configuration; the port stays a string and
        /// is converted to a number only in the firewall handler.
        /// </summary>
        private class SSHAddress
        {
            public string Host { get; set; }
            public string Port { get; set; }
        }
    }
}
