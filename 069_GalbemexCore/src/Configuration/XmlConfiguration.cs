using System;
using System.IO;
using System.Xml;

namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// A configuration read from an XML file into an in-memory provider. The file is either an
    /// application config file, whose "GalbemexSettings" section is read, or a file whose root
    /// element holds the settings. Settings are written as
    /// <c>&lt;add Name="Node.Path"&gt;&lt;add key="Name" value="Value"/&gt;&lt;/add&gt;</c>;
    /// a key's value may also be the element's text.
    /// </summary>
    public class XmlConfiguration : ConfigurationSource
    {
        /// <summary>The name of the settings section in an application config file.</summary>
        public const string SectionName = "GalbemexSettings";

        private readonly string fileName;
        private readonly ConfigurationProviderInMemory provider;
        private FileSystemWatcher watcher;

        private XmlConfiguration(string fileName, ConfigurationProviderInMemory provider)
        {
            this.fileName = fileName;
            this.provider = provider;
            provider.Source = this;
        }

        /// <summary>The config file of the running application.</summary>
        public static string AppConfigFile
        {
            get { return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile; }
        }

        public string FileName
        {
            get { return fileName; }
        }

        public ConfigurationProvider Provider
        {
            get { return provider; }
        }

        /// <summary>Reads a file; a file that does not exist gives an empty configuration.</summary>
        public static XmlConfiguration Load(string fileName)
        {
            ConfigurationProviderInMemory provider = new ConfigurationProviderInMemory(fileName);
            Read(fileName, provider);
            return new XmlConfiguration(fileName, provider);
        }

        private static void Read(string fileName, ConfigurationProviderInMemory provider)
        {
            if (!File.Exists(fileName))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            XmlElement root = doc.DocumentElement;
            if (root.LocalName == "configuration")
            {
                root = root[SectionName];
            }
            if (root != null)
            {
                ReadNode(root, provider, "", '.');
            }
        }

        /// <summary>Reads the element the reader is on into the provider, leaving the reader on its end.</summary>
        public static void Deserialize(XmlReader reader, ConfigurationProviderInMemory configuration, char separator)
        {
            XmlDocument doc = new XmlDocument();
            using (XmlReader element = reader.ReadSubtree())
            {
                doc.Load(element);
            }
            ReadNode(doc.DocumentElement, configuration, "", separator);
        }

        private static void ReadNode(XmlElement element, ConfigurationProvider configuration, string path, char separator)
        {
            IConfigurationNode node = configuration.GetConfiguration(path, true);
            foreach (XmlNode child in element.ChildNodes)
            {
                XmlElement add = child as XmlElement;
                if (add == null)
                {
                    continue;
                }
                if (add.HasAttribute("key"))
                {
                    node.SetString(add.GetAttribute("key"), add.HasAttribute("value") ? add.GetAttribute("value") : add.InnerText);
                }
                else if (add.HasAttribute("Name"))
                {
                    string name = add.GetAttribute("Name").Replace(separator, configuration.Naming.SeparatorChar);
                    ReadNode(add, configuration, configuration.Naming.MergeNameParts(path, name), separator);
                }
            }
        }

        /// <summary>Writes the provider's tree in the form Deserialize reads.</summary>
        public static void Serialize(XmlWriter writer, IConfigurationProvider provider)
        {
            if (provider != null)
            {
                WriteNode(writer, provider.Configuration);
            }
        }

        private static void WriteNode(XmlWriter writer, IConfigurationNode node)
        {
            foreach (ConfigurationSettingsEntry entry in node.Entries)
            {
                writer.WriteStartElement("add");
                writer.WriteAttributeString("key", entry.Name);
                writer.WriteAttributeString("value", entry.StringValue);
                writer.WriteEndElement();
            }
            foreach (IConfigurationNode child in node.Children)
            {
                writer.WriteStartElement("add");
                writer.WriteAttributeString("Name", child.Name);
                WriteNode(writer, child);
                writer.WriteEndElement();
            }
        }

        /// <summary>While true, changes to the file are read into the provider.</summary>
        public override bool AutoRefresh
        {
            get { return watcher != null; }
            set
            {
                if (value == AutoRefresh)
                {
                    return;
                }
                if (!value)
                {
                    watcher.Dispose();
                    watcher = null;
                    return;
                }
                string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
                if (!Directory.Exists(folder))
                {
                    return;
                }
                watcher = new FileSystemWatcher(folder, Path.GetFileName(fileName));
                watcher.Changed += OnFileChanged;
                watcher.Created += OnFileChanged;
                watcher.EnableRaisingEvents = true;
            }
        }

        /// <summary>Reads the file again and updates the provider's nodes to it.</summary>
        public void Refresh()
        {
            ConfigurationProviderInMemory fresh = new ConfigurationProviderInMemory(provider.Name);
            Read(fileName, fresh);
            Refresh(provider.Configuration, fresh.Configuration);
        }

        private void Refresh(IConfigurationNode node, IConfigurationNode fresh)
        {
            provider.Update(node, fresh);
            foreach (string name in fresh.ChildNames)
            {
                Refresh(node.GetChild(name), fresh.GetChild(name));
            }
        }

        private void OnFileChanged(object sender, FileSystemEventArgs e)
        {
            try
            {
                Refresh();
            }
            catch (IOException)
            {
                // The file is still being written; its next change event reads it again.
            }
            catch (XmlException)
            {
            }
        }
    }
}
