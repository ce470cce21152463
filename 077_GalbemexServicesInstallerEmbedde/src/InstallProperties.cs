using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Microsoft.Deployment.WindowsInstaller;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    /// <summary>
    /// Process-wide holder of the installer session. It keeps property values, works out whether
    /// this run is an install, upgrade or uninstall, and saves and reloads property dumps between
    /// runs. Nothing except IsInitialized and the two flag properties may be used before
    /// Initialize.
    /// </summary>
    public class InstallProperties
    {
        private const string dumpfileName = "OldMSIProperties";

        private const string propertyForDumpName = "UpgradeCode";

        private const string previousPropertyForDumpName = "ProductName";

        private const string xmlRoot = "properties";

        private const string xmlPropertyElement = "property";

        private const string xmlNameAttribute = "name";

        private const string xmlValueAttribute = "value";

        private const string languageTagUninstall = @"VI_NextButtonUninstall";


        private static InstallProperties m_instance;

        private ISession m_msiSession;

        private bool m_isConfigured;

        private InstallActionType m_installActionType;

        private bool m_successfulInstallation;

        /// <summary>
        /// These are names set through this class. DumpProperties also adds every name from the
        /// Property table.
        /// </summary>
        private List<string> m_properties;

        private Dictionary<string, string> m_oldMSIProperties;

        /// <summary>
        /// Values set or read after the session handle stops being valid, and at the end a copy of
        /// everything that was dumped.
        /// </summary>
        private Dictionary<string, string> m_cachedMSIProperties;

        private CultureInfo m_selectedCulture;

        private string m_oldPropertiesFileName;

        // Indicates if the dialog that a file is used by another program can be suppressed or not
        private bool m_suppressFileInUseMessage;

        /// <summary>
        /// Creates/gets the instance of the InstallProperties type.
        /// </summary>
        public static InstallProperties Instance
        {
            get
            {
                lock (locker)
                {
                    // If there is no instance, make one
                    return m_instance ?? (m_instance = new InstallProperties());
                }
            }
        }
        private static readonly object locker = new object();

        /// <summary>
        /// This is a per-product cache keyed by upgrade code. An empty or null entry is treated as
        /// not loaded and is read again.
        /// </summary>
        readonly Dictionary<Guid, Dictionary<string, string>> m_propertiesOfProducts = new Dictionary<Guid, Dictionary<string, string>>();

        private InstallProperties() { }

        /// <summary>
        /// Gets or sets the used installation type.
        /// </summary>
        public InstallType InstallationType
        {
            get
            {
                string installTypeString = GetProperty(DefaultMsiPropertyNames.InstallationTypeProperty);

                // The match is case-sensitive, so any other spelling, including an empty value,
                // reads back as Undefined.
                switch (installTypeString)
                {
                    case "custom":
                        {
                            return InstallType.Custom;
                        }
                    case "standard":
                        {
                            return InstallType.Standard;
                        }
                    default:
                        {
                            return InstallType.Undefined;
                        }
                }
            }

            set
            {
                // Setting Undefined leaves the stored property as it is.
                switch (value)
                {
                    case InstallType.Standard:
                        SetProperty(DefaultMsiPropertyNames.InstallationTypeProperty, "standard");
                        break;
                    case InstallType.Custom:
                        SetProperty(DefaultMsiPropertyNames.InstallationTypeProperty, "custom");
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the type of update action.
        /// </summary>
        public InstallActionType InstallActionType
        {
            get
            {
                CheckConfigurationExecuted();


                return m_installActionType;
            }
        }
        /// <summary>
        /// Gets or sets whether the installation was successful or not.
        /// </summary>
        /// <remarks>
        /// Performed custom actions will need to set this
        /// parameter if the installation was not a success.
        /// </remarks>
        public bool SuccessfulInstallation
        {
            get { return m_successfulInstallation; }
            set { m_successfulInstallation = value; }
        }

        /// <summary>
        /// Gets or sets the culture that was selected to be installed.
        /// </summary>
        public CultureInfo SelectedCulture
        {
            get
            {
                CheckConfigurationExecuted();


                return m_selectedCulture;
            }
            set
            {
                // This runs inside Initialize, so the culture name is written back into the
                // session as well as kept in the field.
                SetProperty(DefaultMsiPropertyNames.SelectedCultureProperty, value.ToString());
                m_selectedCulture = value;
            }
        }

        /// <summary>
        /// Gets the MSI Session used by the installer.
        /// </summary>
        /// <remarks>It should only be used by custom action methods.</remarks>
        public Session MSISession
        {
            get
            {
                CheckConfigurationExecuted();

                return m_msiSession.WrappedSession as Session;
            }
        }

        /// <summary>
        /// Gets installer package file folder
        /// </summary>
        /// <remarks>It should only be used by custom action methods.</remarks>
        public string MsiDirectoryPath
        {
            get
            {
                CheckConfigurationExecuted();
                // OriginalDatabase is the full path of the package; this returns its folder.
                return Path.GetDirectoryName(Instance.GetProperty(@"OriginalDatabase"));
            }
        }

        public bool SuppressFileInUseMessage
        {
            get { return m_suppressFileInUseMessage; }
            set { m_suppressFileInUseMessage = value; }
        }

        /// <summary>
        /// Check whether the WQI object has been initialized
        /// </summary>
        /// <returns>True if was initialized, false otherwise.</returns>
        public bool IsInitialized
        {
            get
            {
                // This is true after Initialize even when the session later becomes invalid.
                return m_msiSession == null ? false : true;
            }
        }

        /// <summary>
        /// Gets the value of a given variable.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public string GetProperty(string propertyName)
        {
            CheckConfigurationExecuted();


            string returnValue;
            try
            {
                // Once the session is closed, reads raise InvalidHandleException, and the cache is
                // used instead. A name that is not cached gives an empty string rather than an
                // error.
                returnValue = m_msiSession[propertyName];
            }
            catch (InvalidHandleException)
            {
                if (m_cachedMSIProperties.ContainsKey(propertyName))
                {
                    returnValue = m_cachedMSIProperties[propertyName];
                }
                else
                {
                    InstallerLogger.Instance.Error(
                        String.Format("Could not get the value for the msi property:[{0}]", propertyName));
                    returnValue = String.Empty;
                }

            }
            return returnValue;
        }

        /// <summary>
        /// Sets the value of a given variable.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyValue">Value of the property.</param>
        public void SetProperty(string propertyName, string propertyValue)
        {
            CheckConfigurationExecuted();

            try
            {
                // The name is remembered only when the session accepts the write. Values cached
                // after the handle becomes invalid are never added to m_properties.
                m_msiSession[propertyName] = propertyValue;

                if (!m_properties.Contains(propertyName))
                {
                    m_properties.Add(propertyName);
                }
            }
            catch (InvalidHandleException)
            {
                if (m_cachedMSIProperties.ContainsKey(propertyName))
                {
                    m_cachedMSIProperties[propertyName] = propertyValue;
                }
                else
                {
                    m_cachedMSIProperties.Add(propertyName, propertyValue);
                }
            }
        }

        /// <summary>
        /// Initializes the object with the current MSIPropertiesFactory session.
        /// </summary>
        /// <param name="msiSession">The MSI session from MSIPropertiesFactory.</param>
        public void Initialize(ISession msiSession)
        {
            // A second call would replace the session and throw away the property state, so only
            // one call is allowed for the whole process.
            if (m_isConfigured)
            {
                InstallerLogger.Instance.Error("Tried to configue the MSI session more than once");
                throw new InvalidOperationException(
                    "The InstallProperties object should only be configured once!");
            }

            m_msiSession = msiSession;
            m_isConfigured = true;
            // This starts as true; custom actions set it to false when they fail.
            m_successfulInstallation = true;
            // This must run after the session is set, because it reads session properties through
            // GetProperty.
            InitializeInstallActionType();
            m_properties = new List<string>();
            m_oldMSIProperties = new Dictionary<string, string>();
            // Old properties have to be loaded before InitializeCulture, which falls back to the
            // old culture value.
            PopulateOldMSIProperties();
            InitializeCulture();
            // The cache is created only here. Until this line, a GetProperty that hits an invalid
            // handle would fail on a null dictionary.
            m_cachedMSIProperties = new Dictionary<string, string>();
            // This appends the password property to the semicolon-separated hidden list, so it is
            // left out of the dump.
            SetHiddenProperties();

            if (InstallActionType == InstallActionType.Uninstall)
            {
                SetProperty(DefaultMsiPropertyNames.LanguageTagForNextButton, languageTagUninstall);
            }
        }

        /// <summary>
        /// Dumps the property/value pairs to a file, that it stores in
        /// the application data folder for Galbemex Installer
        /// </summary>
        public void DumpProperties()
        {
            //read new and old properties
            var dbProperties = m_msiSession.GetAllPropertyNames();
            // Table names are merged in without duplicates, so properties set at runtime and those
            // from the database are both dumped.
            foreach (var propertyNameFromDb in dbProperties.Where(propertyName => !m_properties.Contains(propertyName)))
            {
                m_properties.Add(propertyNameFromDb);
            }
            // Hidden names are removed before values are read, so they are never written to the
            // file.
            FilterHiddenProperties();
            var properties = m_properties.ToDictionary(property => property, property => GetProperty(property));

            //join old properties with the new ones
            foreach (var oldProperty in m_oldMSIProperties.Keys.Where(oldProperty => !m_properties.Contains(oldProperty)))
            {
                properties.Add(oldProperty, GetOldProperty(oldProperty));
            }

            //save all properties to the new xml file created for this application
            var newFilename = ConstructFileNameForPropertiesDump();
            // The old file is deleted only after the new one was written, so a failed write leaves
            // the previous values available to the next run.
            var successfullyWritten = WritePropertiesToXml(newFilename, properties);
            //store all properties from the last run, so that the next run can see them if needed
            foreach (var property in properties.Where(property => !m_cachedMSIProperties.ContainsKey(property.Key)))
            {
                m_cachedMSIProperties.Add(property.Key, property.Value);
            }
            if (successfullyWritten && !string.IsNullOrEmpty(m_oldPropertiesFileName))
            {
                //we have saved properties to the new xml file of the current application
                //it is safe to delete the last one since it has been read twice in the current structure
                try
                {
                    File.Delete(m_oldPropertiesFileName);
                }
                catch (Exception ex)
                {
                    InstallerLogger.Instance.Error(string.Format("Error delete old MSI properties file {0}", m_oldPropertiesFileName), ex);
                }
            }
        }

        /// <summary>
        /// Builds a name such as OldMSIProperties-{upgrade code}-2015-03-04-02-05-09.1234567.xml.
        /// The upgrade code already has its braces, as the session returns it.
        /// </summary>
        private string ConstructFileNameForPropertiesDump()
        {
            StringBuilder fileName = new StringBuilder();

            //// Application Data folder.
            fileName.Append(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

            // This folder is not the one that PopulateOldMSIProperties and
            // LoadPropertiesIfNotLoaded search.
            fileName.Append(@"\Galbemex\Galbemex Installer\");

            fileName.Append(dumpfileName);

            fileName.Append("-");
            fileName.Append(m_msiSession[propertyForDumpName]);

            fileName.Append("-");
            fileName.Append(DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss.FFFFFFF", CultureInfo.InvariantCulture));

            fileName.Append(".xml");

            InstallerLogger.Instance.Info("Start dumping MSI properties to:", fileName.ToString());

            return fileName.ToString();
        }

        /// <summary>
        /// This is a case-insensitive substring test, so "PASSWORD", "Passphrase" and "BYPASS" all
        /// count as passwords.
        /// </summary>
        public static bool IsPassword(string name)
        {
            // A null name throws a NullReferenceException here.
            string lowerName = name.ToLower();
            return lowerName.Contains("pass");
        }

        public static string HidePassword(string name, string value)
        {
            if (IsPassword(name))
            {
                return "********";
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Writes one property element for each pair under a single root element, and returns false
        /// after logging any failure. The same masked values also go to the log.
        /// </summary>
        private static bool WritePropertiesToXml(string fileName, Dictionary<string, string> propertiesAndValues)
        {
            XmlTextWriter xmlTextWriter = null;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                // A null encoding makes the writer use UTF-8 and leave out the XML declaration.
                xmlTextWriter = new XmlTextWriter(fileName, null) { Formatting = Formatting.Indented };
                xmlTextWriter.WriteStartElement(xmlRoot);
                foreach (var pair in propertiesAndValues)
                {
                    string value = HidePassword(pair.Key, pair.Value);
                    xmlTextWriter.WriteStartElement(xmlPropertyElement);
                    xmlTextWriter.WriteAttributeString(xmlNameAttribute, pair.Key);
                    xmlTextWriter.WriteAttributeString(xmlValueAttribute, value);
                    xmlTextWriter.WriteEndElement();
                    InstallerLogger.Instance.Info(pair.Key + " " + value);
                }
                xmlTextWriter.WriteEndElement();
                return true;
            }
            catch (Exception ex)
            {
                InstallerLogger.Instance.Error(@"Error dumping MSI properties", ex);
                return false;
            }
            finally
            {
                if (xmlTextWriter != null)
                {
                    // Close runs on both success and failure, so the file handle is always
                    // released. After an error the file may be left partly written.
                    xmlTextWriter.Close();
                }
            }

        }

        /// <summary>
        /// Returns the value from the specified property from the 
        /// database table Property, with values NOT in the update we are applying
        /// (values from an older installation).
        /// </summary>
        /// <param name="name">Property's name.</param>
        /// <returns>The property's value.</returns>
        public string GetOldProperty(string name)
        {
            CheckConfigurationExecuted();

            string oldValue;
            return m_oldMSIProperties.TryGetValue(name, out oldValue) ? oldValue : string.Empty;
        }

        /// <summary>
        /// Gets the value from a the last previous installations properties
        /// (the low level database storage values) of another product
        /// </summary>
        /// <param name="propertyName">Property key</param>
        /// <param name="productUpgradeCode">Upgrade code of the other product</param>
        /// <returns>value or empty if not found</returns>
        public string GetOldPropertyOfAnotherProduct(string propertyName, Guid productUpgradeCode)
        {
            // If there is no folder or no matching file, nothing is cached, so each later call
            // searches the disk again.
            LoadPropertiesIfNotLoaded(productUpgradeCode);

            if (!m_propertiesOfProducts.ContainsKey(productUpgradeCode))
            {
                return string.Empty;
            }

            var properties = m_propertiesOfProducts[productUpgradeCode];

            if (properties == null || properties.Count == 0)
            {
                return string.Empty;
            }

            if (!properties.ContainsKey(propertyName))
            {
                return string.Empty;
            }

            return properties[propertyName];
        }

        /// <summary>
        /// Only the newest matching dump is read. Files are matched by upgrade code both without
        /// and with added braces.
        /// </summary>
        private void LoadPropertiesIfNotLoaded(Guid productUpgradeCode)
        {
            if (m_propertiesOfProducts.ContainsKey(productUpgradeCode))
            {
                if (m_propertiesOfProducts[productUpgradeCode] != null
                    && m_propertiesOfProducts[productUpgradeCode].Count > 0)
                {
                    return;
                }
            }

            //// Application Data folder.
            string pathToOldProperties = Path.Combine(
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Galbemex"),
                    "Galbemex Installer");
            var directoryForProperties = new DirectoryInfo(pathToOldProperties);
            if (!directoryForProperties.Exists)
            {
                InstallerLogger.Instance.Error(@"Old MSI properties could not be found at ", pathToOldProperties);
                return;
            }
            // A Guid prints without braces by default, so this first try matches names written
            // from a braced string only if braces were added some other way.
            var upStream = directoryForProperties.GetFiles(string.Format("{0}-{1}-*.xml", dumpfileName, productUpgradeCode));
            if (upStream.Count() == 0)
            {
                //this looks like wrong code, but the dumped GUID already has {} around it, and when adding additional {},
                //we get {{UpgradeGuid}} IDs in this database, which we don't want to see in filenames.
                //but since the upgrade code ID is inserted into filenames (looks like a mistake), we need to check
                //both cases here
                upStream = directoryForProperties.GetFiles(string.Format("{0}-{{{1}}}-*.xml", dumpfileName, productUpgradeCode));
                if (upStream.Count() == 0)
                {
                    return;
                }
            }

            // A fresh dictionary is used so a reload never duplicates keys, because LoadProperties
            // uses Add.
            m_propertiesOfProducts[productUpgradeCode] = new Dictionary<string, string>();

            LoadPropertiesFromLatestFile(m_propertiesOfProducts[productUpgradeCode], new ArrayList(upStream));
        }

        private void SetHiddenProperties()
        {
            string hiddenProperties = GetProperty(DefaultMsiPropertyNames.HiddenPropertiesPropertyName);
            if (!string.IsNullOrEmpty(hiddenProperties))
            {
                // The separator is added only when a list already exists, which avoids a leading
                // semicolon. For example, "A" becomes "A;VI_USERCREDENTIALS_PASSWORD".
                hiddenProperties = hiddenProperties + ";";
            }
            SetProperty(DefaultMsiPropertyNames.HiddenPropertiesPropertyName, hiddenProperties + @"VI_USERCREDENTIALS_PASSWORD");
        }

        private void InitializeCulture()
        {
            string cultureString = GetProperty(DefaultMsiPropertyNames.SelectedCultureProperty);

            // An empty current value falls back to the value saved by an earlier install.
            if (cultureString == string.Empty)
            {
                cultureString = GetOldProperty(DefaultMsiPropertyNames.SelectedCultureProperty);
            }

            try
            {
                // An empty string gives the invariant culture. Only unknown names reach the catch
                // block.
                SelectedCulture = new CultureInfo(cultureString);
            }
            catch (ArgumentException ex)
            {
                InstallerLogger.Instance.Error("Could not create culture out of: " + cultureString, ex);
                SelectedCulture = CultureInfo.InvariantCulture;
            }
        }

        /// <summary>
        /// A ProductState of 5 means the product is already installed. With REMOVE=ALL this run is
        /// an uninstall; otherwise it is maintenance (change or repair). Any other state counts as a
        /// first install.
        /// </summary>
        private void InitializeInstallActionType()
        {
            //When actually installing "ProductState" is set to 5 on uninstall, otherwise it"s not set / 1 if another MSI is uninstalled during an upgrade
            var productState = GetProperty("ProductState");

            if (string.Equals(productState, "5", StringComparison.OrdinalIgnoreCase))
            {
                m_installActionType = string.Compare(Instance.GetProperty("REMOVE"), "ALL", StringComparison.OrdinalIgnoreCase) == 0
                    ? InstallActionType.Uninstall
                    : InstallActionType.Maintenance;
            }
            else
            {
                m_installActionType = InstallActionType.Install;
            }
        }

        private void CheckConfigurationExecuted()
        {
            if (m_msiSession == null)
            {
                InstallerLogger.Instance.Error("MSI session is null");
                throw new InvalidOperationException("MSISession object not configured! Call Initialize method");
            }
        }

        /// <summary>
        /// The newest dump across three name patterns becomes the source of old values. Its path is
        /// remembered so DumpProperties can delete it after writing a new one.
        /// </summary>
        private void PopulateOldMSIProperties()
        {
            //// Application Data folder.
            string pathToOldProperties = Path.Combine(
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Galbemex"),
                    "Galbemex Installer");
            var directoryForProperties = new DirectoryInfo(pathToOldProperties);
            if (!directoryForProperties.Exists)
            {
                InstallerLogger.Instance.Info(@"Old MSI properties could not be found at ", pathToOldProperties);
                return;
            }
            FileInfo[] upStream = GetFilesFromPattern(directoryForProperties, propertyForDumpName);
            //a file for MSI properties dump could also be named with the name of the ARP key from the MSI database
            FileInfo[] upStreamOldName = GetFilesFromPattern(directoryForProperties, previousPropertyForDumpName);
            //we might also be getting a file from a specific application (e.g. from the #702 version connecting to #700) which has its own upgrade code
            //and knows the name of the application which of ARP entry it has been deleting
            FileInfo[] inApplicationDetected = GetFilesBasedOnArpProductName(directoryForProperties);

            var allFiles = new ArrayList(upStream);
            allFiles.AddRange(upStreamOldName);
            allFiles.AddRange(inApplicationDetected);

            m_oldPropertiesFileName = LoadPropertiesFromLatestFile(m_oldMSIProperties, allFiles);
        }

        /// <summary>
        /// Finds dumps named after the product name of other installed products that share this
        /// upgrade code. It never throws, so a failed lookup cannot stop the install.
        /// </summary>
        private FileInfo[] GetFilesBasedOnArpProductName(DirectoryInfo folder)
        {
            //variable to return
            FileInfo[] inApplicationRenamed = new FileInfo[0];
            var files = new List<FileInfo>();

            const string productCodeProp = @"ProductCode";
            var productCode = m_msiSession[productCodeProp];
            const string processingProductUpgradeCode = propertyForDumpName;
            var upgradeCode = m_msiSession[processingProductUpgradeCode];

            try
            {
                foreach (var product in ProductInstallation.GetRelatedProducts(upgradeCode))
                {
                    // This product and products that are not installed are skipped, so only a
                    // different installed product contributes files.
                    if (product == null
                        || product.ProductCode.Equals(productCode, StringComparison.OrdinalIgnoreCase)
                        || product.IsInstalled == false)
                    {
                        continue;
                    }
                    InstallerLogger.Instance.Info("Searching for configuration files having the following product name: " + product.ProductName);
                    var fileNamePattern = string.Format("{0}-{1}-*.xml", dumpfileName, product.ProductName);
                    files.AddRange(folder.GetFiles(fileNamePattern));
                }
            }
            catch (ArgumentException)
            {
                InstallerLogger.Instance.Info(string.Format("No products with UpgradeCode {0} found in the ARP.", upgradeCode));
            }
            catch (Exception ex)
            {
                //we don't want any deployment blocking behaviour in case there was a problem
                //this method is used to allow updates for "rebranding" MSIs (e.g. #700->#702)
                InstallerLogger.Instance.Info(string.Format("Error in searching for products with UpgradeCode {0}", upgradeCode), ex);
            }

            if (files.Count > 0)
            {
                //return a non-empty array only if we found anything
                inApplicationRenamed = files.ToArray();
            }
            return inApplicationRenamed;
        }

        private FileInfo[] GetFilesFromPattern(DirectoryInfo folder, string property)
        {
            // A null property value formats as empty, which gives the pattern
            // OldMSIProperties--*.xml.
            var filenamepattern = string.Format("{0}-{1}-*.xml", dumpfileName, m_msiSession[property]);
            return folder.GetFiles(filenamepattern);
        }

        /// <summary>
        /// Picks the file with the latest creation time; when times are equal, the first one listed
        /// wins. It returns the path only if that file loaded, and otherwise an empty string.
        /// </summary>
        private static string LoadPropertiesFromLatestFile(Dictionary<string, string> oldMSIProperties, ArrayList allFiles)
        {
            DateTime latestDate = DateTime.MinValue;
            FileInfo latestFile = null;

            foreach (FileInfo file in allFiles)
            {
                if (DateTime.Compare(file.CreationTime, latestDate) <= 0)
                {
                    continue;
                }
                latestDate = file.CreationTime;
                latestFile = file;
            }
            if (latestFile == null)
            {
                return string.Empty;
            }
            return LoadProperties(oldMSIProperties, latestFile.FullName) ? latestFile.FullName : string.Empty;
        }


        private static bool LoadProperties(Dictionary<string, string> properties, string path)
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the load from fetching external DTDs or entities.
            doc.XmlResolver = null;
            try
            {
                doc.Load(path);

                XmlNodeList nodes = doc.GetElementsByTagName(xmlPropertyElement);

                for (int index = 0; index < nodes.Count; index++)
                {
                    // Add throws on a repeated name or a missing attribute. The catch then returns
                    // false, but the entries added before the error stay in the dictionary.
                    properties.Add(
                        nodes[index].Attributes[xmlNameAttribute].Value,
                        nodes[index].Attributes[xmlValueAttribute].Value);
                }

                InstallerLogger.Instance.Info("Old MSI properties loaded from:", path);
                return true;
            }
            catch (Exception ex)
            {
                InstallerLogger.Instance.Error("Error reading old msi properties", ex);
                return false;
            }
        }

        private void FilterHiddenProperties()
        {
            // A missing list property gives an empty string, and the split then yields one empty
            // name, which matches nothing.
            string[] hiddenProperties = GetProperty(DefaultMsiPropertyNames.HiddenPropertiesPropertyName).Split(
                new[] { ';' });
            foreach (string hiddenProperty in hiddenProperties)
            {
                m_properties.Remove(hiddenProperty);
                if (m_oldMSIProperties.ContainsKey(hiddenProperty))
                {
                    m_oldMSIProperties.Remove(hiddenProperty);
                }
            }
            // The list property itself is never dumped.
            m_properties.Remove(DefaultMsiPropertyNames.HiddenPropertiesPropertyName);
        }
    }
}
