/*
 * Loads the gateway service's settings from its config files into static properties and builds the
 * OpgData the rest of the service uses. LoadConfigSettings must run first, and OPGServiceLogger
 * must already be assigned because every step logs through it. Loading resolves the executable and
 * instance directories, maps the instance config into m_config, and reads ports, timeouts and
 * flags through small readers that either fall back to defaults or throw error 315. If a
 * certificate, SSH server and remote port are all present, it builds credentials and an SSH
 * tunnel; if none are, it builds keys only. The save methods write to the config file and remap
 * m_config so that later reads see the new values.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.OPGateway.OPGatewayService.OPGStartup;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    /// <summary>
    /// All members are static, so a process holds one set of gateway settings, and every caller
    /// shares the values that LoadConfigSettings fills in.
    /// </summary>
    public class OpgServiceSettings
    {
        /// <summary>
        /// These are fallbacks for GetTimeValue when a setting is missing or cannot be parsed: five
        /// minutes for the request timeout and one minute for the other two.
        /// </summary>
        private static readonly TimeSpan RequestTimeoutDefault = TimeSpan.Parse("00:05:00");
        private static readonly TimeSpan TimesBetweenAttemptsDefault = TimeSpan.Parse("00:01:00");
        private static readonly TimeSpan TimeToBlockListDefault = TimeSpan.Parse("00:01:00");

        /// <summary>
        /// Installed is pinned to 0 and the rest follow as 1 to 4. LoadConfigSettings resets the
        /// value to Unknown at the end of each load.
        /// </summary>
        public enum ActiveMQStatus
        {
            Installed = 0,
            Started,
            Stopped,
            Unknown,
            NotInstalled
        }

        /// <summary>
        /// This is the mapped config of DirName, the instance directory for a named instance.
        /// GetLocalPort, SaveNoQueues and SaveMigrationData remap it after writing, so the readers
        /// below never see stale values.
        /// </summary>
        private static Configuration m_config;
        /// <summary>
        /// Kept private; ConfigureVCGIfDebug checks that it is not empty, and LoadConfigSettings
        /// converts it to the HTTPS port passed to OpgData.
        /// </summary>
        private static string OPGHttpsPort;
        public const string OPG_SSH_CONFIG = "ssh_config";
        public const string OPG_SSH_BIN_RELATIVEPATH = @"OpenSSH\bin\";
        public static OpgLogger OPGServiceLogger { get; set; }
        public static ConnectionSettings ProxySettings { get; set; }
        public static SshNetTunnelOpgStart SSHTunnelOPG { get; set; }
        public static ActiveMQStatus ActiveMQInstalled { get; set; }
        /// <summary>
        /// The order matters: the instance name must be stored before the directories are resolved,
        /// and the directories before the config is mapped. A required key that is absent yields a
        /// null setting, so its .Value throws and loading stops; only the time, queue-listener and
        /// tunnel-client settings have fallbacks.
        /// </summary>
        public static void LoadConfigSettings(string instanceName)
        {
            // SetVCGDirectories, GetOpgBaseAddress and GetLocalPort all read this name, so it has
            // to be set before any of them run.
            OPGInstanceName = instanceName;

            SetVCGDirectories();
            
            GetVCGLoggedAccount();

            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "VCG directory path: {0}", DirName);
            
            // DirName is the instance directory for a named instance, so each instance reads its
            // own config file, while the installer config below comes from the executable
            // directory.
            m_config = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
          
            OPGPort = m_config.AppSettings.Settings["OPGPort"].Value;
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "{1}: {0}", OPGPort, "OPGPort");
            OPGHttpsPort = m_config.AppSettings.Settings["OPGHttpsPort"].Value;
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "{1}: {0}", OPGHttpsPort, "OPGHttpsPort");
            // Both ports are checked here, before the HTTPS port is converted to an int for
            // OpgData, so an empty value becomes error 315 rather than a conversion failure later.
            ConfigureVCGIfDebug();
            AMQPort = m_config.AppSettings.Settings["ActiveMQPort"].Value;
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "{1}: {0}", AMQPort, "ActiveMQPort");
            
            // A missing or unparsable value falls back to the default and only logs a warning;
            // loading goes on.
            var RequestTimeout = GetTimeValue("SendReceiveTimeout", RequestTimeoutDefault);
            var TimeBetweenAttempts = GetTimeValue("TimesBetweenAttempts", TimesBetweenAttemptsDefault);
            var BlockListTime = GetTimeValue("BlockListTime", TimeToBlockListDefault);
            
            // Unlike the time values, a missing flag or any value other than 0 or 1 aborts loading
            // with error 315.
            var IsLocalInstall = ReadBoolValue("LocalInstall");
            var remotePort = m_config.AppSettings.Settings["remote_port"].Value;
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "{1}: {0}", remotePort, "remote_port");
            var sshServer = m_config.AppSettings.Settings["server"].Value;
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "{1}: {0}", sshServer, "server");
            var opgid = m_config.AppSettings.Settings["OPGID"].Value;
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "{1}: {0}", opgid, "OPGID");
            // The id is checked before IsNoCredInstall, because that method searches the
            // certificate store by subject name using this id.
            ThrowExIfOPGIDEmpty(opgid); 
            var sshCustomParams = m_config.AppSettings.Settings["ssh_command"].Value;
            
            
            // This throws error 315 when the three values disagree, for example when a server is
            // set but no certificate is installed.
            var noCredInstall = IsNoCredInstall(opgid, remotePort, sshServer);
            var baseAddress = GetOpgBaseAddress();
            // Falls back to 4 if the setting is missing, not a number, negative or too large for
            // uint.
            var ToMRQueueNoListeners = GetConfigPropertyValue("ToMRQueueNoListeners", 4);
            // The queue name is the fixed prefix plus the instance name: for instance "B" it is
            // "amq.opgtomrAMQqueueB", and for the unnamed instance it is the prefix alone.
            ToAMQMRQueue = string.Format(CultureInfo.InvariantCulture, "{0}{1}", "amq.opgtomrAMQqueue", instanceName);
            var logOPSentData = ReadBoolValue("LogOPSentData");
            var logOPReceivedData = ReadBoolValue("LogOPReceivedData");

            //Install related code
            var doc = ConfigUtil.LoadConfigDocumentAsXML(Path.Combine(OPGExeDirName, "OPGInstaller.config"));
            // The installer config is read from the executable directory, so every instance uses
            // the same endpoint. new Uri(url) below throws if this value is not a valid URI.
            string url = InstallerShared.GlobalDataStore.Instance.ExtractEndpoint(doc, "EjbcaWrapperPort", "WrapperEndpoint");

            //Proxy stuff
            ProxySettings = HttpProxyHelper.ReadProxyValues(DirName);
            var connectionChecker = new CheckConnectionLibrary(ProxySettings);

            var sshKeyFilePath = Path.Combine(DirName, @"OpenSSH\bin\id_rsa1");
            // With credentials, a tunnel is built and passed to OpgData; without them, only
            // OpgKeys is used, and Credentials and SSHTunnelDetails keep whatever values they had.
            if (!noCredInstall)
            {
                Credentials = new OpgCredentials(opgid, sshKeyFilePath, StoreName.My, StoreLocation.LocalMachine) { Logger = OPGServiceLogger };
                // A missing server certificate is only logged, and loading continues with the
                // credentials object as it is.
                TryGetServerCertFromStore();
                OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "Got VCG credentials");
                // This assigns SSHTunnelDetails and may rewrite local_port in the config, so it
                // must run before OpgData is built from SSHTunnelDetails.
                SetSshTunnelDetails(sshServer, remotePort, sshCustomParams);
                OPGServiceData = new OpgData(Credentials, SSHTunnelDetails, baseAddress, "opgtomrqueue", Convert.ToInt32(OPGHttpsPort), new Uri(url))
                {
                    IsLocalInstall = IsLocalInstall,
                    LogOPSentData = logOPSentData,
                    LogOPReceivedData = logOPReceivedData,
                    TimesBetweenAttempts = TimeBetweenAttempts,
                    BlackListServiceCallsTime = BlockListTime,
                    RequestTimeout = RequestTimeout,
                    ToMRQueueNoListeners = ToMRQueueNoListeners,
                    ActiveMQPort = Convert.ToInt32(AMQPort),
                    TestCheckConnection = connectionChecker,
                    OrgCallback = OPGatewayService.OrgCallback
                };
            }
            else
            {
                OPGServiceData = new OpgData(new OpgKeys(opgid, sshKeyFilePath), baseAddress, "opgtomrqueue", Convert.ToInt32(OPGHttpsPort), new Uri(url))
                {
                    IsLocalInstall = IsLocalInstall,
                    LogOPSentData = logOPSentData,
                    LogOPReceivedData = logOPReceivedData,
                    TimesBetweenAttempts = TimeBetweenAttempts,
                    BlackListServiceCallsTime = BlockListTime,
                    RequestTimeout = RequestTimeout,
                    ToMRQueueNoListeners = ToMRQueueNoListeners,
                    ActiveMQPort = Convert.ToInt32(AMQPort),
                    TestCheckConnection = connectionChecker,
                    OrgCallback = OPGatewayService.OrgCallback
                };

            }

            // Nothing in this class checks ActiveMQ, so the status stays Unknown until some other
            // code sets it.
            ActiveMQInstalled = ActiveMQStatus.Unknown;
        }

        /// <summary>
        /// A managed tunnel is built first and then replaced in two cases: the ssh_exe_file setting
        /// names ssh.exe and no proxy is used, or it names stnlc.exe. An empty setting, any other
        /// value, or ssh.exe with a proxy keeps the managed tunnel. The cluster port read here is
        /// only logged.
        /// </summary>
        private static void SetSshTunnelDetails(string sshServer, string remotePort, string sshCustomParams)
        {
            var sshClusterPort = GetSshPort(); //OPGInstall.config (SSHClusterPort)
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "SSHClusterPort: {0}", sshClusterPort);
            var sshPort = GetLocalPort();    //VCG config (local_port)
            // Keeps the part after the first '@', so "id@host" gives "host". A value with no '@'
            // throws IndexOutOfRangeException.
            var sshHost = sshServer.Split('@')[1]; ;
            // ssh_exe_file is read from the executable directory's config, not the instance config
            // in m_config, so all instances share the same client choice.
            var customConfig = ConfigUtil.MapConfigFile(Path.Combine(OPGExeDirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
            var sshClient = string.Empty;
            var sshClientSetting = customConfig.AppSettings.Settings["ssh_exe_file"];
            if (sshClientSetting != null)
            {
                sshClient = sshClientSetting.Value;
            }

            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "SSHClient: {0}", sshClient);
            var openSshPortPath = Path.Combine(DirName, OPG_SSH_BIN_RELATIVEPATH);
            SSHTunnelDetails = new SshNetTunnelOpgStart(sshHost, openSshPortPath, Convert.ToInt32(sshPort), Convert.ToInt32(remotePort), ProxySettings, sshCustomParams)
            {
                Logger = OPGServiceLogger,
                UpdateSSHInfo = new OpgUpdateSshInfo()
            };

            if (string.IsNullOrEmpty(sshClient))
                return;

            if (sshClient.Contains("ssh.exe"))
            {
                if (ProxySettings.UseProxy) return;

                // tunnel.cmd is written to the instance directory and the key permissions are
                // changed before the binary tunnel is built, because that tunnel is given both the
                // script path and the ssh_config path.
                FilesUtil.WriteStreamFile(Path.Combine(DirName, @"tunnel.cmd"), "COMMAND");
                SshTunnel.ChangeFilePermisions(Path.Combine(DirName, @"OpenSSH\bin\id_rsa1"));
                SSHTunnelDetails = new SshBinTunnelOpgStart(sshHost, Path.Combine(DirName, @"OpenSSH\bin\ssh_config"), sshClient, Path.Combine(DirName, @"tunnel.cmd"), Convert.ToInt32(sshPort), Convert.ToInt32(remotePort))
                {
                    Logger = OPGServiceLogger,
                    UpdateSSHInfo = new OpgUpdateSshInfo()
                };
            }
            else if (sshClient.Contains("stnlc.exe"))
            {
                // Unlike the ssh.exe branch, this client is also used when a proxy is set, because
                // it receives ProxySettings.
                SSHTunnelDetails = new ZennoniaTunnelOpgStart(sshClient, sshHost, openSshPortPath, Convert.ToInt32(sshPort), Convert.ToInt32(remotePort), ProxySettings)
                {
                    Logger = OPGServiceLogger,
                    UpdateSSHInfo = new OpgUpdateSshInfo()
                };
            }
        }
        /// <summary>
        /// This runs on every load and throws error 315 when either port string is empty; it does
        /// not check that the values are numeric.
        /// </summary>
        private static void ConfigureVCGIfDebug()
        {
            if (string.IsNullOrEmpty(OPGPort) || string.IsNullOrEmpty(OPGHttpsPort))
            {
                throw new IPPException("315", "Galbemex Cloud Gateway is not properly configured. Please uninstall it and install it again.");
            }
        }
        /// <summary>
        /// Any exception from the store lookup is swallowed and logged as an error, so a missing
        /// server certificate never stops loading.
        /// </summary>
        private static void TryGetServerCertFromStore()
        {
            try
            {
                Credentials.GetServerPfxCertificateFromStore(StoreName.My, StoreLocation.LocalMachine, true);
            }
            catch (Exception)
            {
                OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.error, "Could not get server certificate.");
            }
        }

        private static void ThrowExIfOPGIDEmpty(string opgid)
        {
            if (string.IsNullOrEmpty(opgid))
                 throw new IPPException("315", "Galbemex Cloud Gateway is not properly configured. Please uninstall it and install it again.");
        }

        /// <summary>
        /// DirName starts as the executable directory. For a named instance, it is replaced by that
        /// instance's directory, while OPGExeDirName keeps the executable directory. With no
        /// instance name, the two are equal. An instance whose directory cannot be found gives
        /// error 341.
        /// </summary>
        private static void SetVCGDirectories()
        {
            DirName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            OPGExeDirName = DirName;
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "VCG Exe DirName path: {0}", OPGExeDirName);

            if (!string.IsNullOrEmpty(OPGInstanceName))
            {
                DirName = OpgServiceCommon.GetInstanceDirectoryByInstanceName(OPGExeDirName, OPGInstanceName);

                if (string.IsNullOrEmpty(DirName))
                {
                    throw new IPPException("341", "Could not get the directory of this instance!" + OPGInstanceName);
                }
            }

        }

        /// <summary>
        /// This only logs the service account; any failure is logged as fatal and swallowed, so
        /// loading continues.
        /// </summary>
        private static void GetVCGLoggedAccount()
        {
            try
            {
                OPGServiceUtil OpgUtil = new OPGServiceUtil(OPGServiceLogger);
                if (OpgUtil.IsOPGServiceInstalled())
                {
                    var logOnAccount = OpgUtil.GetOPGLoggedOnAccount();
                    OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "VCG service logged on account: {0}", logOnAccount);
                }
            }
            catch (Exception e)
            {
                OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.fatal, "Error VCG service logged on account{0}{1}", Environment.NewLine, e);
            }
        }

        /// <summary>
        /// The result is true only when the remote port and server are both empty and no
        /// certificate matches the id, and false only when all three are present. For example, an
        /// empty port with a set server throws error 315, just as a set port and server without a
        /// certificate does.
        /// </summary>
        public static bool IsNoCredInstall(string opgid, string remotePort, string sshServer)
        {
            var certInstalled = CertificatesClass.CertificateExists(StoreName.My, StoreLocation.LocalMachine, X509FindType.FindBySubjectName, opgid, false);
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, string.Format("VCG Certificate installed: {0}", certInstalled));

            bool noCredInstall;
            if (string.IsNullOrEmpty(remotePort) && string.IsNullOrEmpty(sshServer) && !certInstalled)
            {
                noCredInstall = true;
                OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "Galbemex Cloud Gateway service is started successfully but not configured with credentials " +
                                                                "so the connection with Galbemex.net can not be established.\r\nPlease " +
                                                                "configure Galbemex Cloud Gateway service with credentials either from VCGDiagnozis or your Galbemex application!");
            }
            else if (!string.IsNullOrEmpty(remotePort) && !string.IsNullOrEmpty(sshServer) && certInstalled)
            {
                noCredInstall = false;
            }
            else
            {
                throw new IPPException("315", "Galbemex Cloud Gateway is not properly configured. Please uninstall it and install it again.");
            }

            return noCredInstall;
        }
        public static Uri GetOpgBaseAddress()
        {
            var opgGatewayPort = Convert.ToInt32(OPGPort, CultureInfo.InvariantCulture);

            var hostname = ConfigurationManager.AppSettings.Get("ipaddress");
            if (string.IsNullOrEmpty(hostname))
            {
                hostname = ServiceUtil.GetHostName();
            }

            Uri baseAddress = new Uri(string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/OPGatewayService{2}", hostname, opgGatewayPort, OPGInstanceName));
            return baseAddress;

        }

        /// <summary>
        /// Any failure returns the default: a missing key (null setting), text, a negative number
        /// or overflow. The fallback is logged at debug level only.
        /// </summary>
        private static uint GetConfigPropertyValue(string configPropName, uint defaultval)
        {
            uint value;
            try
            {
                value = Convert.ToUInt32(m_config.AppSettings.Settings[configPropName].Value, CultureInfo.InvariantCulture);
                OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "{1}: {0}", value, configPropName);
            }
            catch (Exception)
            {
                value = defaultval;
                OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "{1} set to it's default value: {0}", value, configPropName);
            }
            return value;
        }

        /// <summary>
        /// Only "0" and "1" are accepted. The throw inside the try is caught by the outer catch and
        /// rethrown with the same message, so a missing key, text and values such as "2" all give
        /// the same error 315.
        /// </summary>
        private static bool ReadBoolValue(string opgConfigSettingName)
        {
            try
            {
                var configValue = Convert.ToInt32(m_config.AppSettings.Settings[opgConfigSettingName].Value, CultureInfo.InvariantCulture);
                OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "{1}: {0}", configValue, opgConfigSettingName);

                bool returnVal;
                switch (configValue)
                {
                    case 0:
                        returnVal = false;
                        break;
                    case 1:
                        returnVal = true;
                        break;
                    default:
                        throw new IPPException("315", string.Format(CultureInfo.InvariantCulture, "{1} configuration {0}", " Invalid value.", opgConfigSettingName));
                }
                return returnVal;
            }
            catch (Exception)
            {
                throw new IPPException("315", string.Format(CultureInfo.InvariantCulture, "{1} configuration {0}", " Invalid value.", opgConfigSettingName));
            }
        }

        /// <summary>
        /// Kept as text; LoadConfigSettings converts it to an int for OpgData, so a non-numeric
        /// value fails there.
        /// </summary>
        public static string AMQPort { get; set; }

        /// <summary>
        /// Collects the local SSH ports of the other instances, reads this instance's configured
        /// port (30300 if unreadable or outside 1 to 65535), and asks ServiceUtil.GetFreePort for a
        /// port starting there. While the result clashes with another instance, it retries from the
        /// lowest unused number from 30300 up. A changed port is written back to local_port.
        /// </summary>
        private static string GetLocalPort()
        {
            var mainInstanceToOpgInst = new OPGInstance(OPGExeDirName);
            var allLocalPrts = new List<int>();
            if (!string.IsNullOrEmpty(OPGInstanceName))
            {
                // For a named instance, the main executable instance's port is reserved too, so
                // the two cannot share a port.
                allLocalPrts.Add(Convert.ToInt32(mainInstanceToOpgInst.GetLocalSSHPort()));
            }
            
            var allInstances = new OPGInstancesList(OPGExeDirName) { Logger = OPGServiceLogger };
            allInstances.AddOpgInstanceByDirs();

            // This instance's own entry is skipped, and an instance whose port cannot be read is
            // only logged, so its port is not reserved.
            foreach (var item in allInstances.ListOPGInstances)
            {
                try
                {
                    if (item.InstName != OPGInstanceName)
                    {
                        allLocalPrts.Add(Convert.ToInt32(item.GetLocalSSHPort()));
                    }
                }
                catch (Exception e)
                {
                    OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.warn, "Error getting local port in instance {0}: {1}", item.InstName, e);
                }

            }

            // The main instance is appended after the loop, so Find can match it, but its port was
            // only reserved above for a named instance.
            allInstances.ListOPGInstances.Add(mainInstanceToOpgInst); // We have to add the main instance as well.
            var opgInstanceToProcess = allInstances.ListOPGInstances.Find(c => c.InstName == OPGInstanceName);

            int portFromCfg;
            try
            {
                portFromCfg = Convert.ToInt32(opgInstanceToProcess.GetLocalSSHPort());

                if (portFromCfg < 1 || portFromCfg > 65535)
                { 
                    portFromCfg = 30300; 
                }
            }
            catch (Exception e)
            {
                portFromCfg = 30300;
                OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.warn, "{0}", e);
            }

            var port = ServiceUtil.GetFreePort(Convert.ToInt32(portFromCfg));
            // The loop is entered only when the list contains the port, so Max never runs on an
            // empty list. For example, with {30300, 30301} and port 30301, Range(30300, 30302)
            // minus the list gives 30302. If GetFreePort returns another number, 30302 is added so
            // the next pass skips it.
            while (allLocalPrts.Exists(p => p == port))
            {
                var val = Convert.ToInt32(Enumerable.Range(30300, allLocalPrts.Max() + 1)
                                        .Except(allLocalPrts).FirstOrDefault());
                port = ServiceUtil.GetFreePort(val);
                if (val != port)
                {
                    allLocalPrts.Add(val);
                }
            }

            // Only a changed port is written to this instance's local_port, and m_config is
            // remapped after the write.
            if (port != portFromCfg)
            {
                opgInstanceToProcess.SetOPGConfigSettingValue("local_port", port.ToString(CultureInfo.InvariantCulture));
                // Reload config settings to get the latest port value if it was changed
                m_config = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
            }
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "Got {1}: {0}", port, "local_port");
            return port.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The value uses TimeSpan text such as "00:02:30" for two and a half minutes. A missing
        /// key or bad text returns defaultValue. The chosen value is logged at warning level either
        /// way.
        /// </summary>
        private static TimeSpan GetTimeValue(string configSettingName, TimeSpan defaultValue)
        {
            TimeSpan timeValueResult;
            try
            {
                timeValueResult = TimeSpan.Parse(m_config.AppSettings.Settings[configSettingName].Value);
            }
            catch (Exception e)
            {
                timeValueResult = defaultValue;
                OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.warn, "{0}", e);
            }
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.warn, "{1} at: {0}", timeValueResult, configSettingName);
            return timeValueResult;
        }
        public static string ToAMQMRQueue { get; set; }

        /// <summary>
        /// Stores the number of registered queues (a null list counts as "0") in
        /// HasOPQueuesRegistered and writes only when it differs, for example "0" becoming "3". A
        /// missing key or save failure is only logged as a warning.
        /// </summary>
        public static void SaveNoQueues()
        {
            try
            {
                var customConfig = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
                var oldValue = customConfig.AppSettings.Settings["HasOPQueuesRegistered"].Value;
                var newValue = OpgSettings.RegisteredOPQueues != null ? OpgSettings.RegisteredOPQueues.Count.ToString(CultureInfo.InvariantCulture) : "0";
                if (oldValue != newValue)
                {
                    customConfig.AppSettings.Settings["HasOPQueuesRegistered"].Value = newValue;
                    customConfig.Save(ConfigurationSaveMode.Minimal);
                    ConfigurationManager.RefreshSection("appSettings");
                    m_config = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
                }
            }
            catch (Exception e)
            {
                OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.warn, "{0}", e);
            }
        }

        /// <summary>
        /// Rewrites the Port line of ssh_config with the cluster port and sets server to
        /// "&lt;OPGID&gt;@&lt;host&gt;" and remote_port. It reads the id from Credentials, so it
        /// depends on the credential branch of LoadConfigSettings having run.
        /// </summary>
        public static void SaveMigrationData(string sshHost, int sshClusterPort, int sshPort)
        {
            string fileName = Path.Combine(DirName, string.Format(CultureInfo.InvariantCulture,"{1}{0}", OPG_SSH_CONFIG, OPG_SSH_BIN_RELATIVEPATH));
            FilesUtil.ReplaceLineInFile("Port", fileName, string.Format(CultureInfo.InvariantCulture, "Port {0}", sshClusterPort));
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.warn, "Changed {1} file with port:{0}", sshClusterPort, fileName);
            var customConfig = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
            string sshServer = string.Format(CultureInfo.InvariantCulture, "{0}@{1}", Credentials.OPGCertKeyPair.OPGID, sshHost);
            customConfig.AppSettings.Settings["server"].Value = sshServer;
            customConfig.AppSettings.Settings["remote_port"].Value = sshPort.ToString(CultureInfo.InvariantCulture);
            customConfig.Save();
            ConfigurationManager.RefreshSection("appSettings");
            m_config = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
            OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.debug, "Saved ssh migration data in VCG config:{0}--{1}", sshHost, sshPort);
        }

        /// <summary>
        /// Runs the full port selection again, so it can also rewrite local_port in the instance
        /// config.
        /// </summary>
        public static int UpdateSSHLocalPort()
        {
            return Convert.ToInt32(GetLocalPort());
        }
        /// <summary>
        /// Built once per LoadConfigSettings call; SSHTunnelDetails and Credentials below are
        /// assigned only in the credential branch.
        /// </summary>
        public static OpgData OPGServiceData { get; set; }
        public static SshTunnelBase SSHTunnelDetails { get; set; }
        public static OpgCredentials Credentials { get; set; }

        /// <summary>
        /// Takes the second space-separated token of the first line of ssh_config, so "Port 2222"
        /// gives "2222". An empty file or a first line without a space throws.
        /// </summary>
        public static string GetSshPort()
        {
            return File.ReadAllLines(Path.Combine(DirName, string.Format(CultureInfo.InvariantCulture, "{1}{0}", OPG_SSH_CONFIG, OPG_SSH_BIN_RELATIVEPATH)))[0].Split(' ')[1];
        }

        public static string OPGPort { get; set; }
        /// <summary>
        /// The instance directory for a named instance, otherwise the executable directory; every
        /// config file except the shared ones is read from here.
        /// </summary>
        public static string DirName { get; set; }
        public static string OPGExeDirName { get; set; }
        public static string OPGInstanceName { get; set; }

        public static bool ToMRAMQueueAndConsumersStarted { get; set; }
    }
}
