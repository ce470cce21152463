using System;
using System.Configuration;
using System.Xml;
using System.IO;
using System.Management;
using System.Globalization;
using System.Security;

namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// A configuration section of the application configuration file. The content of the
    /// section is read into an in-memory configuration provider, which is returned as the
    /// runtime object of the section, and is written back in the same format.
    /// </summary>
    public class ConfigurationSectionHandler : ConfigurationSection
    {
        ConfigurationProviderInMemory configuration;

        public Int32 InstanceNumber = ++lastInstanceNumber;

        static int lastInstanceNumber;

        /// <summary>
        /// Do nothing
        /// </summary>
        public ConfigurationSectionHandler()
        {
        }

        /// <summary>
        /// The configuration provider read from the section
        /// </summary>
        public IConfigurationProvider Data
        { get { return configuration; } }

        /// <summary>
        /// Returns the configuration provider read from the section.
        /// </summary>
        /// <returns></returns>
        protected override object GetRuntimeObject()
        {
            return configuration;
        }

        /// <summary>
        /// Implementation inherited from the Section interface
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        protected override void DeserializeSection(XmlReader reader)
        {
            if (!(reader.Read() && (reader.NodeType == XmlNodeType.Element)))
                ApplicationMonitor.ThrowException(new ConfigurationErrorsException(f.af("QwBvAG4AZgBpAGcAdQByAGEAdABpAG8AbgAgAHIAZQBhAGQAZQByACAAZQB4AHAAZQBjAHQAZQBkACAAdABvACAAZgBpAG4AZAAgAGEAbgAgAGUAbABlAG0AZQBuAHQA"), reader));

            this.DeserializeElement(reader, false);
        }

        /// <summary>
        /// Implementation inherited from the ConfigurationElement interface
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="serializeCollectionKey"></param>
        /// <returns></returns>
        protected override void DeserializeElement(XmlReader reader, bool serializeCollectionKey)
        {
            reader.MoveToContent();
            reinit(reader);
            reader.ReadEndElement();

        }
        void reinit(XmlReader reader)
        {
            configuration = new ConfigurationProviderInMemory(f.af(""));

            XmlConfiguration.Deserialize(reader, configuration, '.');
        }

        #region Implementation of ConfigurationElement
        /// <summary>
        /// Implementation inherited from the ConfigurationElement inteface
        /// </summary>
        /// <param name="parentElement"></param>
        /// <param name="name"></param>
        /// <param name="saveMode"></param>
        /// <returns></returns>
        protected override string SerializeSection(ConfigurationElement parentElement, string name, ConfigurationSaveMode saveMode)
        {
            StringWriter sw = new StringWriter(CultureInfo.InvariantCulture);
            XmlTextWriter xw = new XmlTextWriter(sw);
            xw.Formatting = Formatting.Indented;
            xw.Indentation = 4;
            xw.IndentChar = ' ';

            SerializeToXmlElement(xw, name);
            xw.Flush();
            return sw.ToString();            
        }

        /// <summary>
        /// Implementation inherited from the ConfigurationElement inteface
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="elementName"></param>
        /// <returns></returns>
        protected override bool SerializeToXmlElement(XmlWriter writer, string elementName)
        {
            if (writer == null)
            {
                return false;
            }
            writer.WriteStartElement(elementName);
            bool flag = true;
            flag = SerializeElement(writer, false);
            writer.WriteEndElement();
            return flag;
        }


        /// <summary>
        /// Implementation inherited from the ConfigurationElement inteface
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="serializeCollectionKey"></param>
        /// <returns></returns>
        protected override bool SerializeElement(XmlWriter writer, bool serializeCollectionKey)
        {
            if (writer == null)
            {
                return false;
            }
            XmlConfiguration.Serialize(writer, configuration);
            return true;
        }
        #endregion
    }
}
