using System;
using System.Threading;
using System.Reflection;

using Galbemex.Core.Configuration;

namespace Galbemex.Core.Globalization
{
    /// <summary>
    /// Defines diferent ways to store resource files
    /// </summary>
    public enum ResourceStorageType
    {
        /// <summary>
        /// The Resourcse are stored in the file system
        /// </summary>
        Folder,
        /// <summary>
        /// The resources are emmbeded in assemblies
        /// </summary>
        Assembly,
        /// <summary>
        /// The resources are loaded by the application instance, from the assembly named by the resource root
        /// </summary>
        InstanceLoader,
        /// <summary>
        /// The resources are embedded in the localizable assemblies named by the resource root (set by the installer's translator)
        /// </summary>
        Db,
    };

    /// <summary>
    /// Data on Global settings for the galbemex framework. Default instance is considered a singleton class used to 
    /// hold the app config values
    /// <example>
    /// The app config can hold the following values:
    /// <code>
    /// <![CDATA[
    /// <add Name="Core.Globalization">
    ///    <add key="ResourceStorageType">Assembly</add><!-- Storage type can be Folder or Assembly-->
    ///    <add key="ResourceRoot">resources</add><!-- the name of the folder where the 
    ///    globalization resoruce is to be search for, or the name of an application assembly.
    ///    Can also be combination, eg: resources;Galbemex.UI.TestApp-->
    ///    <add key="DefaultLanguage">sv-se</add><!-- either as specified in .net or as en, sv, etc -->
    ///    <add key="DefaultDomain">galbemex</add>
    /// </add>
    /// ]]>
    /// </code>
    /// </example>
    /// </summary>
    public class GlobalizationConfig
    {
        // The class is meant to be used like a  singleton
        
        private static GlobalizationConfig m_instance = new GlobalizationConfig();
        private const string DefaultFileResources = "resources";

        
        private ResourceStorageType m_resourceType;
        private string m_resourceRoot = "";
        private string m_domainName = "";
        private string m_defaultCulture = "";
        private string m_defaultLangauge = "";


        private GlobalizationConfig()
        {
            try
            {
               // With no "GalbemexSettings" section, every field keeps its initial value: Folder
               // storage, an empty root, an empty domain and an empty language.
               IConfigurationProvider provider = (IConfigurationProvider)System.Configuration.ConfigurationManager.GetSection("GalbemexSettings");

                if (provider != null)
                {
                    Manager.AddProvider(provider);

                    IConfigurationNode rootNode = Manager.GetConfiguration("Core.Globalization");
                    if (rootNode != null)
                    {

                        string resourceTypeString = rootNode["ResourceStorageType"];
                        // Enum.IsDefined matches case-sensitively, so "folder" falls back to
                        // Folder even though the Parse below ignores case.
                        if (!string.IsNullOrEmpty(resourceTypeString) && Enum.IsDefined(typeof(ResourceStorageType), resourceTypeString))
                        {
                            m_resourceType = (ResourceStorageType)Enum.Parse(typeof(ResourceStorageType), resourceTypeString, true);
                        }
                        else
                        {
                            // default to folder storage
                            m_resourceType = ResourceStorageType.Folder;
                        }


                        string resourceRoots = rootNode["ResourceRoot"];
                        if(resourceRoots != null)
                        {
                            m_resourceRoot = resourceRoots;
                        }
                        else
                        {   // default paths when key not set in config file 
                            if (m_resourceType == ResourceStorageType.Folder)
                            {
                                m_resourceRoot = DefaultFileResources;
                            }
                            else
                            {
                                // GetEntryAssembly returns null in hosts with no managed entry
                                // point, such as ASP.NET, and the root then keeps its initial value.
                                Assembly entryAssembly = Assembly.GetEntryAssembly();
                                if (entryAssembly != null)
                                {
                                    m_resourceRoot = entryAssembly.GetName().Name;
                                }
                            }

                        }

                        // "DefaultDomain" is read first and "DomainName" is only used when it is
                        // absent.
                        string domain = rootNode["DefaultDomain"];
                        if (domain == null)
                        {
                            domain = rootNode["DomainName"];
                        }
                        if(domain != null)
                        {
                            m_domainName = domain;
                        }

                        string defaultLanguage = rootNode["DefaultLanguage"];
                        if (defaultLanguage == null || defaultLanguage == "")
                        {
                            // With no configured language, the UI culture of the thread that first
                            // touches the config is used, for example "sv-SE".
                            defaultLanguage = Thread.CurrentThread.CurrentUICulture.ToString();
                        }

                        int pos = defaultLanguage.IndexOf("-");
                        // Only the split form is lowercased; a value with no dash such as "EN" is
                        // kept as written, which changes the cache keys and file names.
                        if (pos > 0)
                        {
                            m_defaultCulture = defaultLanguage.Substring(pos + 1).ToLower();
                            m_defaultLangauge = defaultLanguage.Substring(0, pos).ToLower();
                        }
                        else
                        {
                            m_defaultLangauge = defaultLanguage;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException("Error reading configuration from App.Config file",e);
            }

        }

        /// <summary>
        /// Returns the singleton instance of this class
        /// </summary>
        /// <returns>The only instance of this class</returns>
        public static GlobalizationConfig GetInstance()
        {
            return m_instance;
        }

        /// <summary>
        /// The root path to the resource, could be file system folder name or an ; delimitered list of application names where resoruces are stored
        /// </summary>
        public string ResourceRootString
        {
            get { return m_resourceRoot; }
            // Changes take effect on the next lookup, but languages already in a ResourceManager
            // cache and the resource managers already built are not reloaded.
            set { m_resourceRoot = value; }
        }
        /// <summary>
        /// The default domain name when no other specified
        /// </summary>
        public string DomainName
        {
            get { return m_domainName; }
            set { m_domainName = value; }
        }

        /// <summary>
        /// The default culture
        /// </summary>
        public string DefaultCulture
        {
            get { return m_defaultCulture; }
            set { m_defaultCulture = value; }
        }

        /// <summary>
        /// The default language
        /// </summary>
        public string DefaultLangauge
        {
            get { return m_defaultLangauge; }
            set { m_defaultLangauge = value; }
        }

        /// <summary>
        /// The type of resource storage - currently supported file system or application assemblies
        /// </summary>
        public ResourceStorageType ResourceType
        {
            get { return m_resourceType; }
            set { m_resourceType = value; }
        }

    }
}
