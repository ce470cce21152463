using System.Configuration;
using System.Xml;
using System.Xml.Linq;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// Reads and writes .config files of other programs: their appSettings through the configuration
	/// API, and any element through XML.
	/// </summary>
	public static class ConfigUtil
	{
		public static Configuration MapConfigFile(string configFilePath)
		{
			var map = new ExeConfigurationFileMap { ExeConfigFilename = configFilePath };
			return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
		}

		/// <summary>The appSettings value of the key, or null when the key is missing.</summary>
		public static string GetSettingsElement(Configuration config, string key) => config.AppSettings.Settings[key]?.Value;

		/// <summary>Sets the appSettings key, adding it when missing, and saves the file.</summary>
		public static void SaveOrAddSettingsElement(Configuration config, string key, string value)
		{
			if (config.AppSettings.Settings[key] == null)
				config.AppSettings.Settings.Add(key, value);
			else
				config.AppSettings.Settings[key].Value = value;
			config.Save(ConfigurationSaveMode.Modified);
		}

		/// <summary>Adds the appSettings key only when it is missing, and saves the file.</summary>
		public static void AddSettingsElement(Configuration config, string key, string value)
		{
			if (config.AppSettings.Settings[key] != null)
				return;
			config.AppSettings.Settings.Add(key, value);
			config.Save(ConfigurationSaveMode.Modified);
		}

		public static XmlDocument LoadConfigDocumentAsXML(string configFilePath)
		{
			var doc = new XmlDocument();
			doc.Load(configFilePath);
			return doc;
		}

		public static XDocument LoadConfigDocument(string configFilePath) => XDocument.Load(configFilePath);

		/// <summary>The attribute of the first element the XPath selects, or null.</summary>
		public static string GetElementAttribute(XmlDocument doc, string xpath, string attributeName) =>
			(doc.SelectSingleNode(xpath) as XmlElement)?.GetAttribute(attributeName);

		/// <summary>Sets the attribute of the first element the XPath selects and saves the document to the file.</summary>
		public static void SaveElementAttribute(string configFilePath, XmlDocument doc, string xpath, string attributeName, string value)
		{
			((XmlElement)doc.SelectSingleNode(xpath)).SetAttribute(attributeName, value);
			doc.Save(configFilePath);
		}
	}
}
