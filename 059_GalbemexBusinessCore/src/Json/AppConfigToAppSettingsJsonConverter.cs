/*
 * Moves one named settings group out of an application's XML .exe.config file into its existing
 * JSON settings file. Convert reads the setting children of the node whose name attribute matches
 * GalbemexSettingsNodeName into a name-to-text dictionary, loads the JSON file as T, lets T absorb
 * the dictionary through ConvertFrom, writes T back as indented JSON, and last deletes the node
 * from the config file. It stops without writing anything when the config file, the node or its
 * settings are absent or empty, or when the JSON file does not exist. Both paths are rebuilt from
 * Location and AppName on each use.
 */
namespace Galbemex.Business.Core.Json
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;

    using Newtonsoft.Json;

    public class AppConfigToAppSettingsJsonConverter<T> : IDisposable where T : IConvertFromDictionary<T>
    {
        private bool _isDisposed;

        public string GalbemexSettingsNodeName { get; private set; }

        public string AppName { get; private set; }

        public string Location { get; private set; }

        /// <summary>
        /// Every "2" is dropped from AppName here but not in the JSON name, so "Tool2" reads
        /// "Tool.exe.config" and writes "Tool2.settings.json".
        /// </summary>
        private string AppConfigFileName => Path.Combine(Location, AppName.Replace("2", "") + ".exe.config");

        private string JsonSettingsFileName => Path.Combine(Location, AppName + ".settings.json");

        private readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            Formatting = Newtonsoft.Json.Formatting.Indented
        };

        public AppConfigToAppSettingsJsonConverter(string appName, string location, string galbemexSettingsNodeName)
        {
            AppName = appName;
            Location = location;
            GalbemexSettingsNodeName = galbemexSettingsNodeName;
        }

        public void Convert()
        {
            var appSettingsDictionary = GetOldSettingsDictionary();
            // An empty dictionary also returns here, so a node without setting children leaves
            // both files untouched.
            if (appSettingsDictionary == null || appSettingsDictionary.Count == 0)
            {
                return;
            }

            var appSettings = GetJsonSettings();
            if (appSettings == null)
            {
                return;
            }

            // The bool ConvertFrom returns is ignored; the JSON is saved and the old node removed
            // whatever it reports.
            appSettings.ConvertFrom(appSettingsDictionary);
            SaveJson(appSettings);
            // Removal runs only after SaveJson returns, so an exception while writing the JSON
            // leaves the old settings in the config file.
            RemoveOldSettingsDictionary();
        }

        private Dictionary<string, string> GetOldSettingsDictionary()
        {
            if (!File.Exists(AppConfigFileName))
            {
                return null;
            }

            var appConfigDocument = new XmlDocument();
            // With no resolver, loading does not fetch external resources such as DTDs.
            appConfigDocument.XmlResolver = null;
            appConfigDocument.Load(AppConfigFileName);

            // Matches any element named node, at any depth, whose name attribute equals
            // GalbemexSettingsNodeName; only the first match in document order is used.
            var visAppSettingsNodeXPath = $"//node[@name='{GalbemexSettingsNodeName}']";
            var visAppSettingsNode = appConfigDocument.SelectSingleNode(visAppSettingsNodeXPath);
            if (visAppSettingsNode == null)
            {
                return null;
            }

            var appSettingsNodes = visAppSettingsNode.SelectNodes("setting");
            if (appSettingsNodes == null)
            {
                return null;
            }

            // ToDictionary throws on two settings with the same name, and a setting without a name
            // attribute throws a NullReferenceException.
            return appSettingsNodes
                .Cast<XmlNode>()
                .Select(settingNode => new
                {
                    Name = settingNode.Attributes["name"].Value,
                    Value = settingNode.InnerText
                })
                .ToDictionary(x => x.Name, x => x.Value);
        }

        /// <summary>
        /// The config is loaded again from disk and searched for the same node; if it is no longer
        /// found, the file is not rewritten.
        /// </summary>
        private void RemoveOldSettingsDictionary()
        {
            var appConfigDocument = new XmlDocument();
            appConfigDocument.XmlResolver = null;
            appConfigDocument.Load(AppConfigFileName);
            var visAppSettingsNodeXPath = $"//node[@name='{GalbemexSettingsNodeName}']";
            XmlNode visAppSettings = appConfigDocument.SelectSingleNode(visAppSettingsNodeXPath);
            if (visAppSettings != null)
            {
                visAppSettings.ParentNode.RemoveChild(visAppSettings);
                // Opening the writer on the path overwrites the config file with the document
                // minus the removed node, encoded as UTF-8.
                using (XmlTextWriter configStream = new XmlTextWriter(AppConfigFileName, Encoding.UTF8))
                {
                    configStream.Formatting = System.Xml.Formatting.Indented;
                    appConfigDocument.WriteTo(configStream);
                }
            }
        }

        /// <summary>
        /// Returns default(T) when no JSON file exists; Convert then stops, so migration needs the
        /// JSON file to be present already.
        /// </summary>
        private T GetJsonSettings()
        {
            if (!File.Exists(JsonSettingsFileName))
            {
                return default(T);
            }

            var jsonSettings = LoadJson();
            return jsonSettings;
        }

        private T LoadJson()
        {
            using (StreamReader sr = new StreamReader(JsonSettingsFileName))
            {
                // A file holding only the JSON literal null also yields null here, which stops
                // Convert as well.
                var renderModel = JsonConvert.DeserializeObject<T>(sr.ReadToEnd(), SerializerSettings);
                return renderModel;
            }
        }

        private void SaveJson(T appSettings)
        {
            string json = JsonConvert.SerializeObject(appSettings, SerializerSettings);

            // The writer replaces the whole file, and WriteLine adds a trailing newline after the
            // JSON.
            using (StreamWriter sw = new StreamWriter(JsonSettingsFileName))
            {
                sw.WriteLine(json);
            }
        }

        /// <summary>
        /// No handles are held between calls, so disposing only records the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
