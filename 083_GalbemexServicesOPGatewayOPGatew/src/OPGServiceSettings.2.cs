namespace Galbemex.Services.OPGateway.OPGatewayService
{
    #region using
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Galbemex.Core.Diagnostics;
    using Galbemex.Services.CloudLink.Library;
    using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
    using Galbemex.Services.OPGateway.OPGatewayService.OPGStartup;
    using Galbemex.Services.OPGateway.Shared;
    using Galbemex.Services.OPGateway.Utils;
    #endregion

    /// <summary>
    /// The OPG Gateway settings
    /// </summary>
    public class OPGServiceSettings
    {
        /// <summary>
        /// SSH configuration file
        /// </summary>
        public const string OPG_SSH_CONFIG = "ssh_config";

        /// <summary>
        /// SSH tunnel file
        /// </summary>
        public const string OPG_SSHTUNNEL_CMD = "tunnel.cmd";

        /// <summary>
        /// SSH binaries relative path
        /// </summary>
        public const string OPG_SSH_BIN_RELATIVEPATH = "OpenSSH\\bin\\";

        /// <summary>
        /// ActiveMQ installation status
        /// </summary>
        public enum ActiveMQStatus
        {
            /// <summary>Installed status</summary>
            Installed,

            /// <summary>Started status</summary>
            Started,

            /// <summary>Stopped status</summary>
            Stopped,

            /// <summary>Unknown status</summary>
            Unknown,

            /// <summary>Not installed status</summary>
            NotInstalled
        }

        /// <summary>
        /// Default request timeout
        /// </summary>
        private static readonly TimeSpan RequestTimeoutDefault = TimeSpan.Parse("00:05:00");

        /// <summary>
        /// Gets or sets the time interval between sending the consecutive attempts
        /// </summary>
        private static readonly TimeSpan TimesBetweenAttemptsDefault = TimeSpan.Parse("00:00:30");

        /// <summary>
        /// OPG configuration
        /// </summary>
        private static System.Configuration.Configuration m_config;

        /// <summary>
        /// Gets or sets the OPG logger
        /// </summary>        
        public static OPGLogger OPGServiceLogger { get; set; }

        /// <summary>
        /// Load OnPremiseGateway settings from the config file
        /// </summary>
        /// <param name="instanceName">Instance name</param>
        public static void LoadConfigSettings(string instanceName)
        {
            // The order matters: OPGInstanceName, OPGExeDirName and DirName must be set before
            // GetLocalPort and GetSshPort, which read them.
            OPGInstanceName = instanceName;
            DirName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            OPGExeDirName = DirName;
            if (!string.IsNullOrEmpty(instanceName))
            {
                // With an instance name, DirName moves from the exe folder to that instance's
                // folder. Without one, the exe folder serves as its own instance folder.
                DirName = OPGServiceCommon.GetInstanceDirectoryByInstanceName(OPGExeDirName, instanceName);
                if (string.IsNullOrEmpty(DirName))
                {
                    throw new IPPException("341", "Could not get the directory of this instance!" + instanceName);
                }
            }

            // Looking up the service account is only for logging, so a failure is logged and
            // loading goes on.
            try
            {
                var serviceUtil = new OPGServiceUtil(OPGServiceLogger);
                if (serviceUtil.IsOPGServiceInstalled())
                {
                    string accountName = serviceUtil.GetOPGLoggedOnAccount();
                    OPGServiceLogger.LogOpg(Log.Level.Debug, "OPG service logged on account: {0}", accountName);
                }
            }
            catch (Exception ex)
            {
                OPGServiceLogger.LogOpg(Log.Level.Fatal, "Error OPG service logged on account{0}{1}", Environment.NewLine, ex);
            }
            
            OPGServiceLogger.LogOpg(Log.Level.Debug, "OPG directory path: {0}", DirName);
            // configOPG is the exe-level config. It is read only for the ssh_exe check in the
            // proxy branch.
            System.Configuration.Configuration configOPG = ConfigUtil.MapConfigFile(Path.Combine(OPGExeDirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
            //// NOTES:
            ////              m_config - is the settings from the instance
            ////              configOPG - is the settings from the running opg

            m_config = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));

            // Despite the variable name, this holds the remote port. Below it is converted with
            // Convert.ToInt32 as the tunnel's remotePort.
            string zennoniaHost = m_config.AppSettings.Settings["remote_port"].Value;
            OPGServiceLogger.LogOpg(Log.Level.Debug, "{1}: {0}", zennoniaHost, "remote_port");

            string sshServer = m_config.AppSettings.Settings["server"].Value;
            OPGServiceLogger.LogOpg(Log.Level.Debug, "{1}: {0}", sshServer, "server");

            OPGPort = m_config.AppSettings.Settings["OPGPort"].Value;
            OPGServiceLogger.LogOpg(Log.Level.Debug, "{1}: {0}", OPGPort, "OPGPort");

            // This runs before the empty-value check and can rewrite local_port and reload
            // m_config. Everything read after it comes from the reloaded file.
            string localPort = GetLocalPort();
            // AMQPort and OPGID are not in this check. An empty ActiveMQPort fails later at
            // Convert.ToInt32.
            if (string.IsNullOrEmpty(sshServer) || string.IsNullOrEmpty(zennoniaHost) || string.IsNullOrEmpty(OPGPort))
            {
                throw new IPPException("315", "Not all config values were set.");
            }

            AMQPort = m_config.AppSettings.Settings["ActiveMQPort"].Value;
            OPGServiceLogger.LogOpg(Log.Level.Debug, "{1}: {0}", AMQPort, "ActiveMQPort");

            // Missing or unparsable timeouts fall back to defaults, whereas the bool flags below
            // throw 315.
            TimeSpan requestTimeout = GetTimeValue("SendReceiveTimeout", RequestTimeoutDefault);
            TimeSpan timesBetweenAttempts = GetTimeValue("TimesBetweenAttempts", TimesBetweenAttemptsDefault);
            bool isLocalInstall = ReadBoolValue("LocalInstall");

            string SshPort = GetSshPort();
            OPGServiceLogger.LogOpg(Log.Level.Debug, "SSHClusterPort: {0}", SshPort);

            // The server value must have the form "id@host". Without an '@', indexing [1] throws
            // IndexOutOfRangeException. SaveMigrationData writes this same format.
            string sshIP = sshServer.Split('@')[1];
            string opgId = m_config.AppSettings.Settings["OPGID"].Value;
            OPGServiceLogger.LogOpg(Log.Level.Debug, "{1}: {0}", opgId, "OPGID");

            //// Create OPGCredentials
            Credentials = new OPGCredentials(
                opgId,
                Path.Combine(DirName, "OPGCert.pfx"),
                Path.Combine(DirName, "signed_hostname"));
            OPGServiceLogger.LogOpg(Log.Level.Debug, "DirName path: {0}", OPGExeDirName);
            // This must run after OPGPort is set above, since GetOpgBaseAddress converts it.
            Uri opgBaseAddress = GetOpgBaseAddress(false);
            uint numberOfToMRconsumers = GetConfigPropertyValue("ToMRQueueNoListeners", 4);
            // The queue name is the prefix with the instance name appended, for example
            // "amq.opgtomrAMQqueueA" for instance "A". It is the bare prefix when there is no
            // instance.
            ToAMQMRQueue = string.Format(CultureInfo.InvariantCulture, "{0}{1}", "amq.opgtomrAMQqueue", instanceName);
            bool logOPSentData = ReadBoolValue("LogOPSentData");
            bool logOPReceivedData = ReadBoolValue("LogOPReceivedData");

            #region checking hybrid scenario with http proxy server for ssh tunnel
            var httpProxyConfig = HttpProxyHelper.ReadProxyValues(DirName);

            if (httpProxyConfig.UseProxy)
            {
                // Both the presence and the value of ssh_exe are read from the exe config.
                string zennoniaExe = configOPG.AppSettings.Settings["ssh_exe"] == null ? Path.Combine(OPGExeDirName, @"Zennonia SSH Client\stnlc.exe") :
                    Path.Combine(
                    OPGExeDirName,
                    configOPG.AppSettings.Settings["ssh_exe"].Value);

                string sshConfigFile = Path.Combine(
                    DirName,
                    OPG_SSH_BIN_RELATIVEPATH,
                    OPG_SSH_CONFIG);

                string sshKnownHosts = Path.Combine(
                 DirName,
                 OPG_SSH_BIN_RELATIVEPATH,
                 "ssh_known_hosts");

                string sshPrivateKeys = Path.Combine(
                DirName,
                OPG_SSH_BIN_RELATIVEPATH,
                "id_rsa1");

                // Proxy path: the tunnel runs through the Zennonia client and its connection check
                // goes through the same proxy. The no-proxy path uses OpenSSH ssh.exe from the exe
                // folder.
                SSHTunnelDetails = new ZennoniaTunnelOPGStart(
                    fullZennoniaExePath: zennoniaExe,
                    sshServer: sshIP,
                    sshConfigFile: sshConfigFile,
                    privateKeyFile: sshPrivateKeys,
                    knownHostsFile: sshKnownHosts,
                    cmdFilepath: System.IO.Path.Combine(DirName, OPG_SSHTUNNEL_CMD),
                    localPort: Convert.ToInt32(localPort),
                    remotePort: Convert.ToInt32(zennoniaHost),                    
                    httpProxy: httpProxyConfig)
                {
                    Logger = OPGServiceLogger,
                    UpdateSSHInfo = new OPGUpdateSSHInfo()
                };

                OPGServiceData = new OPGData(Credentials, SSHTunnelDetails, opgBaseAddress, "opgtomrqueue")
                {
                    IsLocalInstall = isLocalInstall,
                    LogOPSentData = logOPSentData,
                    LogOPReceivedData = logOPReceivedData,
                    TimesBetweenAttempts = timesBetweenAttempts,
                    RequestTimeout = requestTimeout,
                    ToMRQueueNoListeners = numberOfToMRconsumers,
                    ActiveMQPort = Convert.ToInt32(AMQPort),
                    TestCheckConnection = new CheckConnectionThroughProxy(httpProxyConfig)
                };
            }
            #endregion
            else //no proxy
            {
                SSHTunnelDetails = new SSHBinTunnelOPGStart(
                    sshServer: sshIP,
                    sshConfigFile: System.IO.Path.Combine(DirName, OPG_SSH_BIN_RELATIVEPATH, OPG_SSH_CONFIG),
                    fullCmdFilepath: Path.Combine(OPGExeDirName, OPG_SSH_BIN_RELATIVEPATH, "ssh.exe"),
                    pathToSSHTunnelCmd: System.IO.Path.Combine(DirName, OPG_SSHTUNNEL_CMD),
                    localPort: Convert.ToInt32(localPort),
                    remotePort: Convert.ToInt32(zennoniaHost))
                {
                    Logger = OPGServiceLogger,
                    UpdateSSHInfo = new OPGUpdateSSHInfo()
                };

                OPGServiceData = new OPGData(Credentials, SSHTunnelDetails, opgBaseAddress, "opgtomrqueue")
                {
                    IsLocalInstall = isLocalInstall,
                    LogOPSentData = logOPSentData,
                    LogOPReceivedData = logOPReceivedData,
                    TimesBetweenAttempts = timesBetweenAttempts,
                    RequestTimeout = requestTimeout,
                    ToMRQueueNoListeners = numberOfToMRconsumers,
                    ActiveMQPort = Convert.ToInt32(AMQPort),
                    TestCheckConnection = new CheckConnectionLibrary()
                };
            }

            //// Set ActiveMQ installed status     
            ActiveMQInstalled = ActiveMQStatus.Unknown;            
        }

        /// <summary>
        /// Gets or sets ssh OnPremise account ssh details
        /// </summary>
        public static OPGStartup.ZennoniaTunnelOPGStart SSHTunnelOPG { get; set; }
        
        /// <summary>
        /// Gets or sets the ActiveMQ installed status
        /// </summary>
        public static ActiveMQStatus ActiveMQInstalled { get; set; }

        /// <summary>
        /// Returns the OPG base address
        /// </summary>
        /// <param name="withInstance">Appdend instance name</param>
        /// <returns>OPG base address</returns>
        public static Uri GetOpgBaseAddress(bool withInstance)
        {
            // This throws if OPGPort has not been loaded yet.
            int port = Convert.ToInt32(OPGPort, CultureInfo.InvariantCulture);

            ////ip address for the opg
            string hostname = ConfigurationManager.AppSettings.Get("ipaddress");
            if (string.IsNullOrEmpty(hostname))
            {
                hostname = ServiceUtil.GetHostName();
            }

            Uri opgBaseAddressLocal;

            if (withInstance)
            { 
                opgBaseAddressLocal = new Uri(string.Format(
                    CultureInfo.InvariantCulture, "http://{0}:{1}/OPGatewayService{2}", hostname, port, OPGInstanceName));
            }
            else
            {
                opgBaseAddressLocal = new Uri(string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/OPGatewayService{2}", hostname, port, string.Empty));
            }

            return opgBaseAddressLocal;
        }

        /// <summary>
        /// Returns and int value of the config property if it exists, or returns a default uint value
        /// </summary>
        /// <param name="configPropName">name of property in settings config file - OPG Gateway settings</param>
        /// <param name="defaultval">the default value of the property</param>
        /// <returns>returns the specific value</returns>
        private static uint GetConfigPropertyValue(string configPropName, uint defaultval)
        {
            uint noOfToMRconsumers = defaultval;
            try
            {
                // A missing key (null entry) or a non-numeric value is caught and the default is
                // returned. For ToMRQueueNoListeners the default is 4.
                noOfToMRconsumers = Convert.ToUInt32(m_config.AppSettings.Settings[configPropName].Value, CultureInfo.InvariantCulture);
                OPGServiceLogger.LogOpg(Log.Level.Debug, "{1}: {0}", noOfToMRconsumers, configPropName);
            }
            catch (Exception)
            {
                OPGServiceLogger.LogOpg(Log.Level.Debug, "{1} set to it's default value: {0}", noOfToMRconsumers, configPropName);
            }

            return noOfToMRconsumers;
        }

        /// <summary>
        /// Read bool value from opg settings config file
        /// </summary>
        /// <param name="opgConfigSettingName">Name of opg config setting</param>
        /// <returns>Boolean value</returns>   
        private static bool ReadBoolValue(string opgConfigSettingName)
        {
            try
            {
                // Only "0" and "1" are accepted. A missing key, other text or another number all
                // end as IPPException 315, because the throw in the switch is caught and thrown
                // again with the same message.
                int value = Convert.ToInt32(m_config.AppSettings.Settings[opgConfigSettingName].Value, CultureInfo.InvariantCulture);
                OPGServiceLogger.LogOpg(Log.Level.Debug, "{1}: {0}", value, opgConfigSettingName);
                switch (value)
                {
                    case 0:
                        return false;
                    case 1:
                        return true;
                    default:
                        throw new IPPException("315", string.Format(CultureInfo.InvariantCulture, "{1} configuration {0}", " Invalid value.", opgConfigSettingName));
                }

            }
            catch (Exception)
            {
                throw new IPPException("315", string.Format(CultureInfo.InvariantCulture, "{1} configuration {0}", " Invalid value.", opgConfigSettingName));
            }
        }
        
        /// <summary>
        /// Gets or sets the ToME queue name
        /// </summary>
        public static string ToAMQMRQueue { get; set; }

        /// <summary>
        /// Gets or sets the OPG service data
        /// </summary>
        public static OPGData OPGServiceData { get; set; }

        /// <summary>
        /// Gets or sets the ssh OnPremise account details
        /// </summary>
        public static SSHTunnelBase SSHTunnelDetails { get; set; }

        /// <summary>
        /// Gets or sets the OPG credentilas
        /// </summary>
        public static OPGCredentials Credentials { get; set; }

        /// <summary>
        /// Gets or sets the active mq installation port
        /// </summary>
        public static string AMQPort { get; set; }

        /// <summary>
        /// Returns the ssh port of the OPG
        /// </summary>
        /// <returns>The ssh port of the OPG</returns>   
        public static string GetSshPort()
        {
            // The ssh port is taken from the first line of ssh_config as its second
            // space-separated token, for example "Port 22" gives "22". An empty file or a line
            // with one token throws.
            var configFile = System.IO.File.ReadAllLines(Path.Combine(DirName, string.Format(CultureInfo.InvariantCulture, "{1}{0}", OPG_SSH_CONFIG, OPG_SSH_BIN_RELATIVEPATH)));
            return configFile[0].Split(' ')[1];
        }

        /// <summary>
        /// Gets or sets the OPG port
        /// </summary>
        public static string OPGPort { get; set; }

        /// <summary>
        /// Gets or sets the OPG directory path
        /// </summary>
        public static string DirName { get; set; }

        /// <summary>
        /// Gets or sets the OPG exe path
        /// </summary>
        public static string OPGExeDirName { get; set; }

        /// <summary>
        /// Gets or sets the OPG instance name
        /// </summary>
        public static string OPGInstanceName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the ToMR queue and ToMR message consumers are started
        /// </summary>
        public static bool ToMRAMQueueAndConsumersStarted { get; set; }

        /// <summary>
        /// Returns the OPG local port from the OPG settings config file. If it is not an OPG instance and does not exist, a free port is found and set.
        /// </summary>
        /// <returns>The OPG local port</returns>   
        private static string GetLocalPort()
        {
            // opgInstance is built from the exe folder, not the instance folder, and stands for
            // the current process's own settings.
            OPGInstance opgInstance = new OPGInstance(OPGExeDirName);

            List<int> localPorts = new List<int>();
            // With an instance name, the exe folder's own port is reserved so an instance does not
            // take it.
            if (!string.IsNullOrEmpty(OPGInstanceName))
            {
                localPorts.Add(Convert.ToInt32(opgInstance.GetLocalSSHPort()));
            }

            OPGInstancesList instances = new OPGInstancesList(OPGExeDirName) { Logger = OPGServiceLogger };
            instances.AddOpgInstanceByDirs();
            foreach (OPGInstance instance in instances.ListOPGInstances)
            {
                try
                {
                    // Every other instance's port is reserved. Unreadable instances are logged and
                    // skipped, so their ports are not reserved.
                    if (instance.InstName != OPGInstanceName)
                    {
                        localPorts.Add(Convert.ToInt32(instance.GetLocalSSHPort()));
                    }
                }
                catch (Exception ex)
                {
                    OPGServiceLogger.LogOpg(Log.Level.Info, "Error getting local port in instance {0}: {1}", instance.InstName, ex);
                }
            }

            // The exe-level instance is added so the Find below can match when OPGInstanceName is
            // null or empty. The code assumes its InstName matches that case.
            instances.ListOPGInstances.Add(opgInstance);

            OPGInstance instanceCur = instances.ListOPGInstances.Find(c => c.InstName == OPGInstanceName);
            // 30300 is both the fallback when the stored port is unreadable or outside 1–65535 and
            // the start of the search range below.
            const int PortDefault = 30300;
            int port = PortDefault;
            try
            {
                port = Convert.ToInt32(instanceCur.GetLocalSSHPort());
                if (port < 1 || port > 65535)
                {
                    port = PortDefault;
                }
            }
            catch (Exception ex)
            {
                OPGServiceLogger.LogOpg(Log.Level.Info, "{0}", ex);
            }

            int freePort = ServiceUtil.GetFreePort(Convert.ToInt32(port));

            // The search repeats until the port is both free on the machine and unused by other
            // instances.
            while (localPorts.Exists(p => p == freePort))
            {
                // The candidates run from 30300, and the count is max+1, which only sets how many
                // to try. For example, reserved {30300, 30301} gives 30302. FirstOrDefault gives 0
                // if every candidate is reserved.
                int newPort = Convert.ToInt32(Enumerable.Range(PortDefault, localPorts.Max() + 1).Except(localPorts).FirstOrDefault());
                freePort = ServiceUtil.GetFreePort(newPort);
                // When the candidate was busy, GetFreePort returned another port, so the candidate
                // is reserved so it is not tried again.
                if (newPort != freePort)
                {
                    localPorts.Add(newPort);
                }
            }

            // local_port is written back only when it changed, and m_config is reloaded so later
            // reads see the new value.
            if (freePort != port)
            {
                instanceCur.SetOPGConfigSettingValue("local_port", freePort.ToString(CultureInfo.InvariantCulture));
                m_config = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
            }

            OPGServiceLogger.LogOpg(Log.Level.Debug, "Got {1}: {0}", freePort, "local_port");
            return freePort.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns a time span value from an OPG config setting or a default if the config setting is not present
        /// </summary>
        /// <param name="configSettingName">Config setting name</param>
        /// <param name="defaultValue">Default time</param>
        /// <returns>A time span value</returns>
        private static TimeSpan GetTimeValue(string configSettingName, TimeSpan defaultValue)
        {
            TimeSpan value;
            try
            {
                // TimeSpan.Parse uses the current culture. A missing key or a bad format falls
                // back to the default.
                value = TimeSpan.Parse(m_config.AppSettings.Settings[configSettingName].Value);
            }
            catch (Exception ex)
            {
                value = defaultValue;
                OPGServiceLogger.LogOpg(Log.Level.Info, "{0}", ex);
            }

            OPGServiceLogger.LogOpg(Log.Level.Info, "{1} at: {0}", value, configSettingName);
            return value;
        }

        /// <summary>
        /// Save number of queues in config settings
        /// </summary>
        public static void SaveNoQueues()
        {
            try
            {
                System.Configuration.Configuration configOPG = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
                string noQueuesPEConfig = configOPG.AppSettings.Settings["HasOPQueuesRegistered"].Value;
                // When no queues are registered, a null list is stored as "0".
                string noQueuesPE = OPGSettings.RegisteredOPQueues != null ? OPGSettings.RegisteredOPQueues.Count.ToString(CultureInfo.InvariantCulture) : "0";

                // The file is written only on a change, so repeated calls do not rewrite the
                // config.
                if (noQueuesPEConfig != noQueuesPE)
                {
                    configOPG.AppSettings.Settings["HasOPQueuesRegistered"].Value = noQueuesPE;
                    configOPG.Save(ConfigurationSaveMode.Minimal);
                    // Refreshing appSettings and remapping m_config keep the in-memory views in
                    // step with the file just written.
                    ConfigurationManager.RefreshSection("appSettings");
                    m_config = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
                }
            }
            catch (Exception ex)
            {
                OPGServiceLogger.LogOpg(Log.Level.Info, "{0}", ex);
            }
        }

        /// <summary>
        /// Saves ssh migrated host and port in opg file config.
        /// </summary>
        /// <param name="sshHost">Ssh host</param>
        /// <param name="sshPort">Ssh port</param>
        public static void SaveMigrationData(string sshHost, int sshPort)
        {
            System.Configuration.Configuration configOPG = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));

            // The server is written as "OPGID@host", the form LoadConfigSettings splits on '@'.
            string serv = string.Format(
                CultureInfo.InvariantCulture, 
                "{0}@{1}",
                Credentials.OPGID, 
                sshHost);

            configOPG.AppSettings.Settings["server"].Value = serv;
            configOPG.AppSettings.Settings["remote_port"].Value = sshPort.ToString(CultureInfo.InvariantCulture);
            // Unlike SaveNoQueues, this method has no catch, so save failures reach the caller.
            configOPG.Save();
            ConfigurationManager.RefreshSection("appSettings");
            m_config = ConfigUtil.MapConfigFile(Path.Combine(DirName, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));

            OPGServiceLogger.LogOpg(Log.Level.Debug, "Saved ssh migration data in OPG config:{0}--{1}", sshHost, sshPort);
        }

        /// <summary>
        /// Sets LocalSSHPort to the OPG settings config file if it differs from the varint from the OPG settings config file
        /// </summary>
        /// <returns>The OPG local port</returns>
        public static int UpdateSSHLocalPort()
        {            
            // This runs the full port search again and may rewrite local_port and reload m_config.
            return Convert.ToInt32(GetLocalPort());
        }
    }
}
