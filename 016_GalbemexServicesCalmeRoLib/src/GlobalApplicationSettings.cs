/*
 * Keeps the machine-wide settings in GlobalSettings.xml under the data folder, through one shared
 * instance. The private constructor loads the file once, and RefreshSettings can reload it later.
 * Every setter and SaveEmailSettings write the whole object back to the file. GlobalSettings is
 * the XML-serialized shape; the wrapper exposes its fields and turns the stored email language
 * into a CultureInfo.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Galbemex.Services.CalmeRo.Lib.Tools;

namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// The machine-wide settings as stored in GlobalSettings.xml of the CalmeRo data folder.
    /// </summary>
    public class GlobalSettings
    {
        public Guid ClientGuid { get; set; }
        public string EmailServer { get; set; }
        public string EmailAddresses { get; set; }
        public string EmailDomain { get; set; }
        public string EmailPassword { get; set; }
        public string EmailUserName { get; set; }
        public string EmailLanguage { get; set; }
    }

    /// <summary>
    /// Reads and writes GlobalSettings.xml; each property setter saves the file.
    /// </summary>
    public class GlobalApplicationSettings : IGlobalApplicationSettings
    {
        /// <summary>
        /// Created when the type is first used, so the file is read at that moment; malformed XML
        /// makes the type initializer throw TypeInitializationException.
        /// </summary>
        private static readonly GlobalApplicationSettings s_instance = new GlobalApplicationSettings();
        private GlobalSettings m_settings;

        private GlobalApplicationSettings()
        {
            RefreshSettings();
        }

        public static IGlobalApplicationSettings Instance
        {
            get { return s_instance; }
        }

        private static string FileName
        {
            get { return Path.Combine(Utils.GetDataFolder(), "GlobalSettings.xml"); }
        }

        public void RefreshSettings()
        {
            var serializer = new XmlSerializer(typeof(GlobalSettings));
            // A missing file gives default settings, and the file is not created until the first
            // save.
            if (!File.Exists(FileName))
            {
                m_settings = new GlobalSettings();
                return;
            }
            using (var stream = File.OpenRead(FileName))
            {
                m_settings = (GlobalSettings)serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// Copies only the six email fields and leaves ClientGuid untouched, then saves once
        /// instead of once per field.
        /// </summary>
        public void SaveEmailSettings(GlobalSettings settings)
        {
            m_settings.EmailServer = settings.EmailServer;
            m_settings.EmailAddresses = settings.EmailAddresses;
            m_settings.EmailDomain = settings.EmailDomain;
            m_settings.EmailPassword = settings.EmailPassword;
            m_settings.EmailUserName = settings.EmailUserName;
            m_settings.EmailLanguage = settings.EmailLanguage;
            Save();
        }

        private void Save()
        {
            // Creates the data folder if needed so the first save works on a fresh machine;
            // File.Create then overwrites any earlier file completely.
            Directory.CreateDirectory(Utils.GetDataFolder());
            using (var stream = File.Create(FileName))
            {
                new XmlSerializer(typeof(GlobalSettings)).Serialize(stream, m_settings);
            }
        }

        public Guid ClientGuid { get { return m_settings.ClientGuid; } set { m_settings.ClientGuid = value; Save(); } }
        public string EmailServer { get { return m_settings.EmailServer; } set { m_settings.EmailServer = value; Save(); } }
        public string EmailAddresses { get { return m_settings.EmailAddresses; } set { m_settings.EmailAddresses = value; Save(); } }
        public string EmailDomain { get { return m_settings.EmailDomain; } set { m_settings.EmailDomain = value; Save(); } }
        public string EmailPassword { get { return m_settings.EmailPassword; } set { m_settings.EmailPassword = value; Save(); } }
        public string EmailUserName { get { return m_settings.EmailUserName; } set { m_settings.EmailUserName = value; Save(); } }

        public CultureInfo EmailLanguage
        {
            // An empty stored name gives the invariant culture; an unknown name makes new
            // CultureInfo throw when the property is read.
            get { return string.IsNullOrEmpty(m_settings.EmailLanguage) ? CultureInfo.InvariantCulture : new CultureInfo(m_settings.EmailLanguage); }
            // Only the culture's name is stored, and the getter turns it back into a CultureInfo;
            // a null value throws here before anything is saved.
            set { m_settings.EmailLanguage = value.Name; Save(); }
        }
    }
}
