/*
 * Discovers every gateway instance on the machine and keeps them in one list that can be turned
 * into XML and back. Discovery runs in three passes over a snapshot of the gateway folder's
 * subdirectories taken in the constructor. Windows services whose path names the gateway exe come
 * first, carrying full WMI data. Running gateway processes come second: they either mark an entry
 * already found as started or add a new one. Remaining "OPGInstance_" directories come last and
 * are added as not running. Instances are matched to directories by the name after the last '=' in
 * a command line, compared with the folder name's trailing "_name" suffix.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.OPGateway.Shared
{
    public class OPGInstancesList
    {
        /// <summary>
        /// Null after the parameterless constructor until set by deserialization. The public setter
        /// is private, so callers replace it only through DeserializeOPGInstanceList.
        /// </summary>
        public List<OPGInstance> ListOPGInstances { get; private set; }
        /// <summary>
        /// Subdirectory snapshot filled only by the string constructor. Directories created later
        /// are not seen by the discovery methods.
        /// </summary>
        private readonly string[] dirs;
        private readonly string opgDir;

        private IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

        public IBasicLibLogger Logger
        {
            get { return m_logger; }
            // Null assignments are ignored, so the field never drops back to null.
            set { if (value != null) m_logger = value; }
        }

        /// <summary>
        /// Leaves the list, dirs and opgDir unset. It serves XML-based use through
        /// DeserializeOPGInstanceList.
        /// </summary>
        public OPGInstancesList()
        { }

        public OPGInstancesList(List<OPGInstance> opgInstances)
        {
            ListOPGInstances = opgInstances;
        }

        public OPGInstancesList(string opgDir)
        {
            ListOPGInstances = new List<OPGInstance>();
            this.opgDir = opgDir;
            // Throws if opgDir does not exist, since Directory.GetDirectories needs an existing
            // folder.
            dirs = Directory.GetDirectories(this.opgDir);
        }

        public void FindOPGInstances()
        {
            // Order matters. Services must come first so the process pass can update their entries
            // by InstName. The directory pass must come last so it skips directories already
            // claimed by the earlier passes.
            AddOpgServiceInstances();
            AddOpgInstanceByProcesses();
            AddOpgInstanceByDirs();
        }

        private void AddOpgInstanceInList(string instanceDir, string servName, string commandLine, ManagementBaseObject managementBaseObject)
        {
            // Copies the WMI service fields onto a new instance. Convert turns missing (null) WMI
            // values into false, 0 or null.
            var lItem = new OPGInstance(instanceDir)
            {
                ServiceName = servName,
                Started = Convert.ToBoolean(managementBaseObject["Started"]),
                CommandLine = commandLine,
                ProcessID = Convert.ToInt32(managementBaseObject["ProcessId"]),
                State = Convert.ToString(managementBaseObject["State"]),
                ServiceDisplayName = Convert.ToString(managementBaseObject["DisplayName"]),
                LoggedOnAccount = Convert.ToString(managementBaseObject["StartName"]),
                Logger = m_logger,
            };
            ListOPGInstances.Add(lItem);
        }

        private void AddOpgServiceInstances()
        {
            // Matches any service whose PathName contains the exe name, whatever the service is
            // called.
            ManagementObjectCollection moCollection;
            using (var searcher = new ManagementObjectSearcher(
                @"SELECT * FROM Win32_Service WHERE PathName LIKE '%Galbemex.Services.OPGateway.OPGatewayService.exe%'"))
            {
                moCollection = searcher.Get();
            }
            foreach (var managementBaseObject in moCollection)
            {
                AddFromService(managementBaseObject);
            }
        }

        private void AddFromService(ManagementBaseObject mo)
        {
            var commandLine = mo["PathName"].ToString();
            var instanceName = GetInstanceName(commandLine);

            var servName = Convert.ToString(mo["Name"]);

            // The service with exactly this name is treated as the default instance and is rooted
            // at the gateway folder itself.
            if (servName == "OPGatewayService")
            {
                AddOpgInstanceInList(opgDir, servName, commandLine, mo);
                return;
            }
            foreach (var dir in dirs)
            {
                // Every matching directory gets its own entry, so two folders that both end in
                // "_name" produce two entries for one service.
                if (new DirectoryInfo(dir).Name.StartsWith("OPGInstance_") && dir.EndsWith("_" + instanceName))
                {
                        AddOpgInstanceInList(dir, servName, commandLine, mo);
                }
            }
        }

        private void AddOpgInstanceByProcesses()
        {
            var processes = from p in Process.GetProcessesByName("Galbemex.Services.OPGateway.OPGatewayService") select p.Id;
            foreach (var procId in processes)
            {
                ManagementObjectCollection moCollection;
                using (var searcher = new ManagementObjectSearcher(
                    string.Format(
                        @"SELECT * FROM Win32_Process where ProcessId={0}", procId)))
                {
                    moCollection = searcher.Get();
                }
                foreach (var managementBaseObject in moCollection)
                {
                    AddByProc(managementBaseObject, procId);
                }
            }
        }

        private void AddByProc(ManagementBaseObject mo, int id)
        {
            // Surrounding quotes are trimmed before parsing. A null CommandLine becomes an empty
            // string through Convert.ToString.
            string commandLine = Convert.ToString(mo["CommandLine"]).Trim(new Char[] { '"' });
            string instanceName = GetInstanceName(commandLine);

            // Matching is by instance name only. An unnamed default-instance process therefore
            // updates the default service entry, whose InstName is empty.
            if (ListOPGInstances.Exists(c => c.InstName == instanceName))
            {
                var instance = ListOPGInstances.Find(c => c.InstName == instanceName);
                instance.Started = true;
                instance.ProcessID = id;
                return;
            }

            // No '=' argument means the default instance, rooted at the gateway folder.
            if (instanceName == string.Empty)
            {
                var lItem = new OPGInstance(opgDir) { Started = true, ProcessID = id, CommandLine = commandLine };
                ListOPGInstances.Add(lItem);
                return;
            }

            // Processes named by an instance get one entry per matching "OPGInstance_..._name"
            // directory, with no WMI service data.
            foreach (var dir in dirs)
            {
                if (!new DirectoryInfo(dir).Name.StartsWith("OPGInstance_") || !dir.EndsWith("_" + instanceName))
                    continue;
                var lItem = new OPGInstance(dir) { Started = true, ProcessID = id, CommandLine = commandLine };
                ListOPGInstances.Add(lItem);
            }
        }

        /// <summary>
        /// Unlike the FindOPGInstances process pass, this never updates an existing entry. Each
        /// matching process adds a new one, even if the list already holds that instance.
        /// </summary>
        public void AddOpgInstanceByProcessesNoSet()
        {
            var processes = from p in Process.GetProcessesByName("Galbemex.Services.OPGateway.OPGatewayService") select p.Id;
            foreach (var procId in processes)
            {
                ManagementObjectCollection moCollection;
                using (var searcher = new ManagementObjectSearcher(
                    $@"SELECT * FROM Win32_Process where ProcessId={procId}"))
                {
                    moCollection = searcher.Get();
                }
                foreach (var managementBaseObject in moCollection)
                {
                    AddByProcessNoSet(managementBaseObject, procId);
                }
            }
        }

        private void AddByProcessNoSet(ManagementBaseObject mo, int id)
        {
            var commandLine = Convert.ToString(mo["CommandLine"]).Trim(new Char[] { '"' });
            var instanceName = GetInstanceName(commandLine);

            if (instanceName == string.Empty)
            {
                var lItem = new OPGInstance(opgDir) { Started = true, ProcessID = id, CommandLine = commandLine };
                ListOPGInstances.Add(lItem);
                return;
            }

            foreach (var dir in dirs)
            {
                if (!new DirectoryInfo(dir).Name.StartsWith("OPGInstance_") || !dir.EndsWith($"_{instanceName}"))
                    continue;
                var lItem = new OPGInstance(dir) { Started = true, ProcessID = id, CommandLine = commandLine };
                ListOPGInstances.Add(lItem);
            }
        }

        /// <summary>
        /// Takes the text after the last '='. For "svc.exe /name=Foo" the pieces are ["svc.exe
        /// /name", "Foo"], giving "Foo". Text with no '=' yields one piece, and so an empty name.
        /// </summary>
        private static string GetInstanceName(string commandLine)
        {
            var instanceName = string.Empty;
            if (!string.IsNullOrEmpty(commandLine))
            {
                var words = commandLine.Split(new[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 1)
                {
                    instanceName = words[words.Length - 1];
                }
            }
            return instanceName;
        }

        public void AddOpgInstanceByDirs()
        {
            foreach (var dir in dirs)
            {
                // The comparison is an exact, case-sensitive path comparison. Entries added here
                // keep default values, such as Started false and no ProcessID.
                if (!ListOPGInstances.Exists(c => c.InstanceDir == dir) &&
                    new DirectoryInfo(dir).Name.StartsWith("OPGInstance_"))
                {
                    ListOPGInstances.Add(new OPGInstance(dir));
                }
            }
        }

        public string SerializeOPGInstanceList()
        {
            using (var memStream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte-order mark, so the returned string does not
                // start with one.
                using (var textWriter = new XmlTextWriter(memStream, new UTF8Encoding(false)))
                {
                    var serializer = new XmlSerializer(typeof(List<OPGInstance>));
                    serializer.Serialize(textWriter, ListOPGInstances);
                    // The flush must happen before ToArray, or buffered XML would be missing from
                    // the result.
                    textWriter.Flush();
                    memStream.Position = 0;
                    return StringByteArrayConverter.UTF8ByteArrayToString(memStream.ToArray());
                }
            }
        }

        public void DeserializeOPGInstanceList(string xml)
        {
            var serializer = new XmlSerializer(typeof(List<OPGInstance>));
            using (var textReader = new StringReader(xml))
            {
                using (var reader = new XmlTextReader(textReader))
                {
                    // Replaces the whole list. Only public read/write properties are restored, so
                    // OPGConfiguration is null and each Logger is the default one from its
                    // initializer.
                    ListOPGInstances = (List<OPGInstance>)serializer.Deserialize(reader);
                }
            }
        }
    }
}
