/*
 * Represents one installed gateway instance, identified by its directory, and reads or changes
 * that instance's own configuration, SSH files, certificate and process. The directory path is the
 * key for everything else: the config file, the OpenSSH files and the certificate file are all
 * found under InstanceDir, and the instance name is parsed from the directory's last segment.
 * Service and process fields are plain data that OPGInstancesList fills in from WMI and that
 * StopOPGInstance later reads. The loaded configuration is cached in OPGConfiguration, so setting
 * reads reuse it while setting writes reload it from disk first.
 */
using System;
using System.IO;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Configuration;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.OPGateway.Shared
{
    [Serializable]
    public class OPGInstance
    {
        public string InstName { get; set; }
        public string InstanceDir { get; set; }
        /// <summary>
        /// Kept out of XML serialization. A deserialized instance therefore starts with this null
        /// until GetOPGConfigSettingValue or one of the setters loads it.
        /// </summary>
        [XmlIgnore]
		
        public System.Configuration.Configuration OPGConfiguration { get; set; }
        public string ServiceName { get; set; }
        public string ServiceDisplayName { get; set; }
        public string LoggedOnAccount { get; set; }
        public bool Started { get; set; }
        public string CommandLine { get; set; }
        public int ProcessID { get; set; }
        public string State { get; set; }

        /// <summary>
        /// Also kept out of XML and given a default, so StopOPGInstance and ChangeLogLevel can log
        /// even when no logger was assigned. OPGInstancesList replaces it with its own logger for
        /// service-based entries.
        /// </summary>
        [XmlIgnore]
        public IBasicLibLogger Logger { get; set; } = new DefaultIBasicLibLogger();

        // Needed for serialization
        public OPGInstance()
        { }

        /// <summary>
        /// InstName stays empty unless the directory name carries the "OPGInstance_" prefix. This
        /// matches the default instance, whose folder has no such prefix.
        /// </summary>
        public OPGInstance(string instanceDir)
        {
            InstName = string.Empty;
            InstanceDir = instanceDir;

            // OPGInstance_DC-9998-MI_TestAutoU
            FileSystemInfo info = new DirectoryInfo(instanceDir);
            string fName = info.Name;
            // The check is case-sensitive and tests only the last path segment, not the full path.
            if (fName.StartsWith("OPGInstance_"))
            {
                string[] instNameSplitter = fName.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                // Takes the third underscore-separated part. For "OPGInstance_A_B" the parts are
                // ["OPGInstance", "A", "B"], giving "B". A prefixed name with fewer than three
                // parts makes this index throw. Parts after the third are ignored.
                InstName = instNameSplitter[2];
            }
        }

        /// <summary>
        /// Each call replaces the cached configuration with a fresh mapping of the instance's exe
        /// config file, dropping any earlier in-memory state.
        /// </summary>
        public void GetOPGExeConfig()
        {
            OPGConfiguration = ConfigUtil.MapConfigFile(Path.Combine(InstanceDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config"));
        }

        /// <summary>
        /// Gets the OPG config setting value from OPG instance direcotry configuration file.
        /// </summary>
        /// <param name="settingName">settingname which we need to look in config file. </param>
        /// <returns>value inside config file retrieved using settingName. </returns>
        public string GetOPGConfigSettingValue(string settingName)
        {
            CheckValid.PluginCheckNullOrEmpty("settingName", settingName);
            // The file is loaded lazily once, then the cached copy is reused. Edits other code
            // makes to the file after that are not seen here.
            if (OPGConfiguration == null)
            {
                GetOPGExeConfig();
            }
            return ConfigUtil.GetSettingsElement(OPGConfiguration, settingName);
        }

        /// <summary>
        /// Sets the OPG config setting value from OPG instance direcotry configuration file.
        /// </summary>
        /// <param name="settingName">settingname which we need to look in config file. </param>
        /// <param name="settingValue">value inside config file retrieved using settingName. </param>
        /// <returns>value string inside config file retrieved using settingName. </returns>
        public void SetOPGConfigSettingValue(string settingName, string settingValue)
        {
            CheckValid.PluginCheckNullOrEmpty("settingName", settingName);
            CheckValid.PluginCheckNullOrEmpty("settingValue", settingValue);
            // Reloads before writing, so the save works on the current file contents rather than
            // on a stale cached copy.
            GetOPGExeConfig();
            ConfigUtil.SaveOrAddSettingsElement(OPGConfiguration, settingName, settingValue);
        }

        /// <summary>
        /// Adds the OPG config setting value from OPG instance direcotry configuration file if noone exists.
        /// </summary>
        /// <param name="settingName">settingname which we need to look in config file. </param>
        /// <param name="settingValue">value inside config file retrieved using settingName. </param>
        /// <returns>value string inside config file retrieved using settingName. </returns>
        public void AddOPGConfigSettingValue(string settingName, string settingValue, bool ignoreEmptyValue)
        {
            CheckValid.PluginCheckNullOrEmpty("settingName", settingName);
            // When ignoreEmptyValue is true, a null or empty value is passed through to
            // AddSettingsElement unchecked.
            if (!ignoreEmptyValue)
            {
                CheckValid.PluginCheckNullOrEmpty("settingValue", settingValue);
            }
            GetOPGExeConfig();
            ConfigUtil.AddSettingsElement(OPGConfiguration, settingName, settingValue);
        }

        /// <summary>
        /// Throws IPPException "351" first when the instance has no credentials, so the SSH files
        /// are only read for a configured install.
        /// </summary>
        public string GetSSHServerPort()
        {
            ThrowExceptionIfNoCredentials();

            // Only the first line of ssh_config is read. An empty file makes the [0] index throw.
            string content = File.ReadAllLines(Path.Combine(InstanceDir, @"OpenSSH\bin\ssh_config"))[0];
            string[] split = content.Split(new[] { ' ' });

            // Returns the second space-separated token. For a first line such as "Port 2222" the
            // result is "2222". A line with no space throws.
            return split[1];
        }

        public string GetSSHServerHostName()
        {
            ThrowExceptionIfNoCredentials();

            string serverSsh = GetOPGConfigSettingValue("server");

            // Expects the "server" setting in user@host form. For "user@host" the split gives
            // ["user", "host"] and the host is returned. A value without '@' makes split[1] throw.
            string[] split = serverSsh.Split(new[] { '@' });

            return split[1];
        }

        public string GetOPGServicePort()
        {
            return GetOPGConfigSettingValue("OPGPort");
        }

        public string GetOPGServiceHttpsPort()
        {
            return GetOPGConfigSettingValue("OPGHttpsPort");
        }

        /// <summary>
        /// Gets the local OPG endpoint address from OPG configuration file.
        /// </summary>
        /// <returns> string value with OPG endpoint address. </returns>
        public string GetLocalOPGEndpointAddress()
        {
            string opgServicePort = GetOPGServicePort();
            CheckValid.PluginCheckNull("opgServicePort", opgServicePort);
            return string.Format("http://{0}:{1}/OPGatewayService{2}/OPGatewayService", ServiceUtil.GetHostName(), opgServicePort, InstName);
        }

        /// <summary>
        /// Gets the local OPG endpoint https address from OPG configuration file.
        /// </summary>
        /// <returns> string value with OPG endpoint address. </returns>
        public string GetLocalOPGEndpointHttpsAddress()
        {
            string opgHttpsServicePort = GetOPGServiceHttpsPort();
            CheckValid.PluginCheckNull("opgServicePort", opgHttpsServicePort);
            return $"https://{ServiceUtil.GetHostName()}:{opgHttpsServicePort}/OPGatewayService{InstName}/OPGatewayService";
        }

        public string GetLocalSSHPort()
        {
            return GetOPGConfigSettingValue("local_port");
        }

        /// <summary>
        /// Checks the connection through SSH and checks opg vs sshport is connected sucessfully or not.
        /// </summary>
        /// <returns></returns>
        public bool CheckConnectionThroughSSH(TimeSpan timeout)
        {
            ThrowExceptionIfNoCredentials();

            string sshLocalPort = GetLocalSSHPort();
            CheckValid.PluginCheckNullOrEmpty("sshLocalPort", sshLocalPort);
            // The local_port setting is probed on localhost, not the remote server.
            return CheckConnection("localhost", sshLocalPort, timeout);
        }

        /// <summary>
        /// Connection checker based on hostname, portno.
        /// </summary>
        /// <param name="hostname"> hostname on with the target machine need to be checked for connectivity. </param>
        /// <param name="portno">portno need to be checked for connectivity. </param>
        /// <returns>true if hostname and portno is connected or false if hostname or portno is not connected </returns>
        private bool CheckConnection(string hostname, string portno, TimeSpan timeout)
        {
            CheckValid.PluginCheckNullOrEmpty("hostname", hostname);
            CheckValid.PluginCheckNullOrEmpty("portno", portno);
            // Port text that is not a number makes Convert.ToInt32 throw. The timeout is converted
            // to whole milliseconds by rounding TotalMilliseconds.
            TcpClientWithTimeout client = new TcpClientWithTimeout(hostname, Convert.ToInt32(portno), Convert.ToInt32(timeout.TotalMilliseconds));
            return client.Connect();
        }

        public bool IsNoCredInstall()
        {
            string opgId = GetOPGConfigSettingValue("OPGID");
            // Looks in the LocalMachine personal store for a certificate whose subject name
            // matches the OPGID setting.
            bool certExists = CertificatesClass.CertificateExists(StoreName.My, StoreLocation.LocalMachine, X509FindType.FindBySubjectName, opgId, false);
            string remotePort = GetOPGConfigSettingValue("remote_port");
            string server = GetOPGConfigSettingValue("server");

            // Counts as a no-credentials install only when all three are absent: no remote_port,
            // no server and no matching certificate. Any one of them present makes this false.
            return string.IsNullOrEmpty(remotePort) && string.IsNullOrEmpty(server) && !certExists;
        }

        private void ThrowExceptionIfNoCredentials()
        {
            if (IsNoCredInstall())
            {
                // Callers that need SSH or certificate data go through this guard and get this
                // exception rather than failing later on missing settings.
                throw new IPPException("351",
                    "Galbemex Cloud Gateway is installed without credentials. Please configure it providing your credentials then try again.");
            }
        }

        public string GetStringFile(string pathrelativeToInstanceDir)
        {
            return FilesUtil.ReadStreamFile(Path.Combine(InstanceDir, pathrelativeToInstanceDir));
        }

        public string GetTunnelFile()
        {
            return string.Empty;
        }

        public string GetSSHKnownHostsFile()
        {
            return GetStringFile(@"OpenSSH\bin\ssh_known_hosts");
        }

        public string GetSSHConfigFile()
        {
            return GetStringFile(@"OpenSSH\bin\ssh_config");
        }

        public X509Certificate2 GetCertificateFile()
        {
            // A cert_bytes file in the instance directory takes precedence over the certificate
            // store.
            string certificateFileName = Path.Combine(InstanceDir, "cert_bytes");

            // get the certificate from file
            if (File.Exists(certificateFileName))
            {
                return new X509Certificate2(certificateFileName);
            }

            // get the certificate from store
            return new X509Certificate2(GetBinaryCertificateFile());
        }

        public byte[] GetBinaryCertificateFile()
        {
            string certificateFileName = Path.Combine(InstanceDir, "cert_bytes");
            if (File.Exists(certificateFileName))
            {
                // Returns the file's bytes exactly as stored.
                return FilesUtil.ReadBinaryFile(certificateFileName);
            }
            else
            {
                // The store branch runs the credentials check first, so a no-credentials install
                // throws before the store is searched.
                ThrowExceptionIfNoCredentials();
                string opgId = GetOPGConfigSettingValue("OPGID");
                X509Certificate2Collection coll = CertificatesClass.FindCertificates(StoreName.My, StoreLocation.LocalMachine, 
                    X509FindType.FindBySubjectName, opgId, false);
                // The same "351" error is raised when credentials exist but no certificate matches
                // the OPGID subject.
                if (coll.Count <= 0)
                {
                    throw new IPPException("351",
                        "Galbemex Cloud Gateway is installed without credentials. Please configure it providing your credentials then try again.");
                }
                // When several certificates match, the first one in the collection is used.
                byte[] certArr = coll[0].Export(X509ContentType.Cert);
                // Returns the UTF-8 bytes of the Base64 text of the DER data, not the DER bytes
                // themselves.
                return Encoding.UTF8.GetBytes(Convert.ToBase64String(new X509Certificate2(certArr).RawData));
            }
        }

        public string GetCustomerIDFromCert(string subjectName)
        {
            // Splits the subject on ", " and reads the fourth element. For "A=1, B=2, C=3, CN=X,
            // CN=Y" that is "CN=X", which gives "X". Returns null when there are fewer than four
            // parts or the fourth is not a CN.
            string[] values = subjectName.Split(new[] {", "}, StringSplitOptions.RemoveEmptyEntries);
            if (values.Length >= 4 && values[3].StartsWith("CN="))
            {
                string[] customerId = values[3].Split(new[] {"CN="}, StringSplitOptions.RemoveEmptyEntries);
                if (customerId.Length >= 1)
                    return customerId[0];
            }
            return null;
        }

        public string GetOPGIDFromCert(string subjectName)
        {
            string[] values = subjectName.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
            // Same parsing as GetCustomerIDFromCert, but on the fifth element. The example subject
            // "A=1, B=2, C=3, CN=X, CN=Y" gives "Y".
            if (values.Length >= 5 && values[4].StartsWith("CN="))
            {
                string[] opgId = values[4].Split(new[] { "CN=" }, StringSplitOptions.RemoveEmptyEntries);
                if (opgId.Length >= 1)
                    return opgId[0];
            }
            return null;
        }

        public void StopOPGInstance()
        {
            // A non-empty ServiceName marks an entry built from a Windows service. Entries found
            // only by process or directory leave it unset.
            if (!string.IsNullOrEmpty(ServiceName))
            {
                // Service instance
                if (!Started)
                    return;

                // State is the WMI snapshot taken at discovery, not a live query.
                if (State != "Stopped")
                {
                    var serv = new ServiceUtilCommon(ServiceName) { Logger = Logger };
                    serv.StopService();
                    Logger.Log(LogLevel.Info, " Stopped " + ServiceName + " service of instance " + InstName);

                    // Queries the live status after the stop request. The process tree is killed
                    // only if the service has not reached Stopped.
                    if (new ServiceUtilCommon(ServiceName) { Logger = Logger }.GetService().Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                        return;

                    ProcessUtil.KillTree(ProcessID);
                    Logger.Log(LogLevel.Info, string.Format(" Killed VCG process {0} of service {1} of instance {2}", ProcessID, ServiceName, InstName));
                }
                else
                {
                    // Started was true but the snapshot said Stopped, so the recorded process is
                    // killed directly without a stop request.
                    ProcessUtil.KillTree(ProcessID);
                    Logger.Log(LogLevel.Info, string.Format(" Killed VCG process {0} of service {1} of instance {2}", ProcessID, ServiceName, InstName));
                }
            }
            else
            {
                // Just instance
                if (!Started)
                    return;

                ProcessUtil.KillTree(ProcessID);
                Logger.Log(LogLevel.Info, string.Format(" Killed VCG process {0} of instance {1}", ProcessID, InstName));
            }
        }

        public void ChangeLogLevel(string logLevel)
        {
            // Change in Config file
            // <SeverityLevel>Info</SeverityLevel>
            string filePath = Path.Combine(InstanceDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config");
            XmlDocument doc = ConfigUtil.LoadConfigDocumentAsXML(filePath);
            // Only the first SeverityLevel element is considered. It is changed only when it has
            // child content, such as the text in <SeverityLevel>Info</SeverityLevel>.
            XmlNode docNode = doc.GetElementsByTagName("SeverityLevel")[0];
            if (docNode != null && docNode.HasChildNodes)
            {
                docNode.InnerText = logLevel;
                doc.Save(filePath);
            }

            try
            {
                // Runs after the XML save because SetOPGConfigSettingValue reloads the config
                // file, so the reload already includes the SeverityLevel edit. An empty logLevel
                // fails its argument check and lands in the catch.
                SetOPGConfigSettingValue("LogLevel", logLevel);
            }
            catch (Exception e)
            {
                // Failure of this second step is logged at Info and swallowed. The SeverityLevel
                // change already saved stays in place.
                Logger.Log(LogLevel.Info, $"Could not set config level {e}");
            }
        }

        public string GetLogLevel()
        {
            string str;
            // Read from config file
            // <SeverityLevel>Info</SeverityLevel>
            string filePath = Path.Combine(InstanceDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config");
            XmlDocument doc = ConfigUtil.LoadConfigDocumentAsXML(filePath);
            XmlNode docNode = doc.GetElementsByTagName("SeverityLevel")[0];
            if (docNode != null && docNode.HasChildNodes)
            {
                str = docNode.InnerText;
            }
            else
            {
                str = string.Empty;
            }

            try
            {
                // When this call succeeds, the LogLevel setting overrides the SeverityLevel value
                // read above. SeverityLevel is kept only when the call throws.
                str = GetOPGConfigSettingValue("LogLevel");
            }
            catch (Exception e)
            {
                Logger.Log(LogLevel.Error, $"Could not set config level {e}");
            }

            // Normalizes case and maps every unknown value to "Info". For example, "debug" becomes
            // "Debug", while "Warn" or an empty string becomes "Info".
            switch (str.ToUpperInvariant())
            {
                case "ALL":
                    str = "All";
                    break;
                case "DEBUG":
                    str = "Debug";
                    break;
                case "TRACE":
                    str = "Trace";
                    break;
                default:
                    str = "Info";
                    break;
            }
            return str;
        }

        public string GetLogVersion()
        {
            // Used as the result when the VersionName setting is missing or empty.
            string version = "8.6";

            // The null-conditional makes a missing node give null instead of throwing.
            string versionNode = ConfigUtil.LoadConfigDocumentAsXML(Path.Combine(InstanceDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config")).SelectSingleNode("/configuration/GalbemexSettings/node/setting[@name='VersionName']")?.InnerText;

            if (versionNode != null && versionNode != "")
                version = versionNode;

            return version; 

        }

        public void ChangeLogVersion(string logVersion)
        {

            string filePath = Path.Combine(InstanceDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config");
            // The whole setting element is written as one indented line, so this text replaces
            // whichever line contains "VersionName".
            string line = $"      <setting name=\"VersionName\">{logVersion}</setting>";
            FilesUtil.ReplaceLineInFile("VersionName", filePath, line);
            FilesUtil.DeleteLineInFile("  </setting>", filePath);
        }
    }
}
