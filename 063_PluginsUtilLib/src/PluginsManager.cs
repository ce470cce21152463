/*
 * Keeps an in-memory list of plugins read from a root plugins XML file and from any files it
 * includes, and edits those files. The static constructor loads everything on first use: the host
 * config gives the root file's relative path, the registry-derived program folder anchors it, and
 * Include elements are followed recursively. Install and Uninstall change the list and then
 * rewrite only the root file, leaving out entries that came from included files. The include
 * methods edit a file directly without touching the list, so LoadPlugins must run again before
 * their effect shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;

namespace PluginsUtilLib
{
    public class PluginsManager
    {
        private const string Plugins_Node = "Plugins";
        private const string Service_Node = "Service";
        private const string Component_Node = "Component";
        private const string Path_Attribute = "path";
        private const string Class_Attribute = "class";
        private const string Configuration_Attribute = "Configuration";
        private const string Include_Node = "Include";

        /// <summary>
        /// Directory part of the configured relative path, e.g. "Plugins" for
        /// "Plugins\Plugins.xml"; it becomes the ContainingFolder of plugins read from the root
        /// file.
        /// </summary>
        static string m_rootPluginsFolderName;
        static string m_rootPluginsxmlFullPath;

        static List<Plugin> m_plugins;
        /// <summary>
        /// The subset of m_plugins read from included files, matched by reference so
        /// UpdatePluginsxml can leave them out of the root file.
        /// </summary>
        static List<Plugin> m_includedPlugins;


        /// <summary>
        /// Static field initializers run before the static constructor, so these paths are ready
        /// when LoadPlugins reads the host config.
        /// </summary>
        private static String DebugHostConfigFileFullPath = Path.Combine(RegistryHelper.CurrentVersionProgramPath, Constants.DebugHostConfigFileName);
        private static String BusinessHostConfigFileFullPath = Path.Combine(RegistryHelper.CurrentVersionProgramPath, Constants.BusinessHostConfigFileName);

        /// <summary>
        /// Any exception thrown while loading surfaces as a TypeInitializationException and leaves
        /// the type unusable for the rest of the process.
        /// </summary>
        static PluginsManager()
        {
            LoadPlugins();
        }

        /// <summary>
        /// Resets both lists before collecting, so calling it again rereads the files from scratch
        /// instead of appending.
        /// </summary>
        public static void LoadPlugins()
        {
            String xmlPathFromConfig = GetPluginsxmlPathFromAppConfig();

            m_rootPluginsFolderName = System.IO.Path.GetDirectoryName(xmlPathFromConfig);
            // Path.Combine returns the second argument unchanged when it is rooted, so an absolute
            // path in the config is used as it is.
            m_rootPluginsxmlFullPath = System.IO.Path.Combine(RegistryHelper.CurrentVersionProgramPath, xmlPathFromConfig);

            m_plugins = new List<Plugin>();
            m_includedPlugins = new List<Plugin>();

            CollectPluginsFromXml(m_rootPluginsxmlFullPath, m_rootPluginsFolderName);
        }

        public static Plugin GetPlugin(String assemblyName, String className)
        {
            // SingleOrDefault throws if the same assembly and class appear twice, for example in
            // two different folders; null means no match.
            return Plugins.SingleOrDefault(p => p.AssemblyName == assemblyName && p.ClassName == className);
        }

        public static List<Plugin> GetServicePlugins()
        {
            return Plugins.Where(p => p.Kind == PluginKind.Service).ToList();
        }

        public static List<Plugin> GetComponentPlugins()
        {
            return Plugins.Where(p => p.Kind == PluginKind.Component).ToList();
        }

        public static List<Plugin> Plugins
        {
            get
            {
                return m_plugins;
            }
        }

        public static String RootPluginsxmlFullPath
        {
            get { return m_rootPluginsxmlFullPath; }
        }

        /// <summary>
        /// Matches on assembly, class and folder. With surpressUpgradeWarning set, an existing
        /// entry is replaced; otherwise the call fails without changing anything. The new plugin is
        /// not added to m_includedPlugins, so it is always written to the root file.
        /// </summary>
        public static bool Install(Plugin newPlugin, bool surpressUpgradeWarning, out string errorMessage)
        {
            errorMessage = "";

            //Check and see if the added plugin already exists in the config files.
            Plugin existingPlugin = m_plugins.SingleOrDefault(
                p => p.AssemblyName == newPlugin.AssemblyName
                    && p.ClassName == newPlugin.ClassName
                    && p.ContainingFolder == newPlugin.ContainingFolder);

            if (existingPlugin != null)
            {
                if (surpressUpgradeWarning)
                {
                    m_plugins.Remove(existingPlugin);
                }
                else
                {
                    errorMessage = "A plugin with the same assembly name and class name has already been installed.";
                    return false;
                }
            }

            m_plugins.Add(newPlugin);
            // Errors while rewriting propagate to the caller, and at that point the in-memory list
            // already holds the change.
            UpdatePluginsxml();

            return true;
        }

        /// <summary>
        /// Matching here ignores the folder, so the same assembly and class in two folders is
        /// refused as ambiguous.
        /// </summary>
        public static bool Uninstall(string assemblyName, string className, out string errorMessage)
        {
            errorMessage = "";
            //Check and see if the plugin exists in the config files.
            var matchingPlugins = m_plugins.Where(p => p.AssemblyName == assemblyName && p.ClassName == className).ToList();
            if (matchingPlugins.Count > 1)
            {
                errorMessage = String.Format("More than one plugin with assemblyName '{0}' and class name '{1}' is installed.",
                    assemblyName, className);
                return false;
            }
            // At most one element remains, so SingleOrDefault cannot throw; null means the plugin
            // was not found.
            Plugin retPlugin = matchingPlugins.SingleOrDefault();

            if (retPlugin == null)
            {
                errorMessage = String.Format("Unable to find the plugin with assemblyName '{0}' and class name '{1}'.",
                    assemblyName, className);
                return false;
            }

            m_plugins.Remove(retPlugin);
            UpdatePluginsxml();
           
            return true;
        }

        /// <summary>
        /// Only Service plugins can be registered; any exception the helper lets escape is caught
        /// here and turned into a message.
        /// </summary>
        public static bool RegisterWithOnDemand(Plugin servicePlugin, String serviceUrl, out String errorMessage)
        {
            errorMessage = "";

            if (servicePlugin.Kind != PluginKind.Service)
            {
                errorMessage = "Can not register a plugin that is not a service plugin.";
                return false;
            }

            // The helper's result is returned, with its message kept.
            try
            {
                return OnDemandHelper.Register(servicePlugin, serviceUrl, out errorMessage);
            }
            catch (Exception ex)
            {
                errorMessage = Message.GetExceptionMessage(ex);
                return false;
            }
        }

        /// <summary>
        /// Mirrors RegisterWithOnDemand for removal, with the same kind check and the same
        /// exception handling.
        /// </summary>
        public static bool UnRegisterFromOnDemand(Plugin servicePlugin, String serviceUrl, out String errorMessage)
        {
            errorMessage = "";

            if (servicePlugin.Kind != PluginKind.Service)
            {
                errorMessage = "Can not un-register a plugin that is not a service plugin.";
                return false;
            }

            try
            {
                return OnDemandHelper.Unregister(servicePlugin, serviceUrl, out errorMessage);
            }
            catch (Exception ex)
            {
                errorMessage = Message.GetExceptionMessage(ex);
                return false;
            }
        }

        /// <summary>
        /// Uses the root plugins file found at load time as the containing file.
        /// </summary>
        public static bool AddIncludeNode(FileInfo pluginsxmlToBeIncludedInRootPluginsxml, out string errorMessage)
        {
            return AddIncludeNode(m_rootPluginsxmlFullPath, pluginsxmlToBeIncludedInRootPluginsxml, out errorMessage);
        }

        /// <summary>
        /// Writes an Include element into the containing file on disk only; m_plugins is not
        /// updated until LoadPlugins runs again.
        /// </summary>
        public static bool AddIncludeNode(string containingPluginsxmlFullPath, FileInfo pluginsxmlFileToBeIncluded, out string errorMessage)
        {
            errorMessage = "";

            try
            {
                //extract the file path to be added in the xml
                var parentPath = pluginsxmlFileToBeIncluded.Directory.Name;
                // Only the file's immediate folder name is kept, e.g.
                // C:\X\Plugins\Extra\Plugins.xml gives "Extra\Plugins.xml". CollectPluginsFromXml
                // resolves that against the containing file's folder, so the included file is
                // expected one folder below it.
                var pathToBeWrittenIntoXml = Path.Combine(parentPath, pluginsxmlFileToBeIncluded.Name);

                //load the plugin.xml file
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(@containingPluginsxmlFullPath);

                // check if an include node is already there
                var includeNode = xmlDoc.SelectNodes("//" + Include_Node)
                    .Cast<XmlNode>().SingleOrDefault(node => GetAttributeValue(node, Path_Attribute) == pathToBeWrittenIntoXml);

                // SingleOrDefault throws when two Include elements already share this path, and
                // GetAttributeValue throws for an Include element with no path; the catch below
                // turns both into an error message.
                if (includeNode != null)
                {
                    errorMessage = String.Format("Include node '{0}' already exists for '{1}'", pathToBeWrittenIntoXml, pluginsxmlFileToBeIncluded.Name);
                    return false;
                }

                //Add an include node for the file
                XmlElement plgnNode = xmlDoc.CreateElement(Include_Node);

                //Create the path attribute for plgnNode
                XmlAttribute attribute = xmlDoc.CreateAttribute(Path_Attribute);
                attribute.Value = pathToBeWrittenIntoXml;

                plgnNode.Attributes.Append(attribute);


                xmlDoc.DocumentElement.AppendChild(plgnNode);

                //Save the document. 
                xmlDoc.Save(containingPluginsxmlFullPath);
            }
            catch (Exception ex)
            {
                errorMessage = Message.GetExceptionMessage(ex);
                return false;
            }

            return true;
        }

        public static bool RemoveIncludeNode(FileInfo pluginsxmlToBeRemovedFromRootPluginsxml, out string errorMessage)
        {
            return RemoveIncludeNode(m_rootPluginsxmlFullPath, pluginsxmlToBeRemovedFromRootPluginsxml, out errorMessage);
        }

        public static bool RemoveIncludeNode(string containingPluginsXmlFullPath, FileInfo pluginsxmlToBeRemoved, out string errorMessage)
        {
            errorMessage = "";

            try
            {
                // Builds the same folder-plus-file form as AddIncludeNode, so only entries written
                // in that form are found.
                var pathToBeRemoved =
                    Path.Combine(pluginsxmlToBeRemoved.Directory.Name, pluginsxmlToBeRemoved.Name);

                //load the containing plugins xml file
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(@containingPluginsXmlFullPath);

                // check if an include node is present
                var includeNode = xmlDoc.SelectNodes("//" + Include_Node)
                    .Cast<XmlNode>().SingleOrDefault(node => GetAttributeValue(node, Path_Attribute) == pathToBeRemoved);

                if (includeNode == null)
                {
                    errorMessage = string.Format("Include node '{0}' not found for '{1}'", pathToBeRemoved, pluginsxmlToBeRemoved.Name);
                    return false;
                }

                // Removing through ParentNode works wherever the Include element sits in the tree.
                includeNode.ParentNode.RemoveChild(includeNode);

                //Save the document. 
                xmlDoc.Save(containingPluginsXmlFullPath);
            }
            catch (Exception ex)
            {
                errorMessage = Message.GetExceptionMessage(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rewrites the root file from the in-memory list, leaving out plugins read from
        /// included files.
        /// </summary>
        private static void UpdatePluginsxml()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(m_rootPluginsxmlFullPath);

            XmlElement doc = xmlDoc.DocumentElement;

            var newPluginList = m_plugins.Where(p => !m_includedPlugins.Any(i => ReferenceEquals(i, p))).ToList();
            // Sorted by class name, so the file's order does not follow install order.
            newPluginList.Sort((p1, p2) => p1.ClassName.CompareTo(p2.ClassName));

            // The nodes are copied to a list before removal so the live node list is not changed
            // while iterating. RemoveChild on the root needs these elements to be direct children
            // of the root; otherwise it throws.
            foreach (XmlNode node in xmlDoc.SelectNodes("//" + Service_Node).Cast<XmlNode>().ToList())
                doc.RemoveChild(node);

            foreach (XmlNode node in xmlDoc.SelectNodes("//" + Component_Node).Cast<XmlNode>().ToList())
                doc.RemoveChild(node);

            // Include and other elements stay in place, and the rebuilt entries are appended after
            // them.
            foreach (var plugin in newPluginList)
                AddNodeForPlugin(plugin, xmlDoc, doc);

            xmlDoc.Save(m_rootPluginsxmlFullPath);
        }

        private static void AddNodeForPlugin(Plugin plugin, XmlDocument doc, XmlElement documentRootNode)
        {
            XmlElement serviceOrComponentNode = doc.CreateElement(plugin.Kind == PluginKind.Service ? Service_Node : Component_Node);

            AddAttributesForNode(plugin, doc, serviceOrComponentNode);

            documentRootNode.AppendChild(serviceOrComponentNode);
        }

        private static void AddAttributesForNode(Plugin plugin, XmlDocument doc, XmlElement serviceOrComponentNode)
        {
            //Create the path attribute for serviceNode
            XmlAttribute pathAttribute = doc.CreateAttribute(Path_Attribute);
            // The path attribute holds the assembly name, the same attribute that is read back
            // into AssemblyName.
            pathAttribute.Value = plugin.AssemblyName;
            serviceOrComponentNode.Attributes.Append(pathAttribute);

            //Create the class attribute for serviceNode
            XmlAttribute classAttribute = doc.CreateAttribute(Class_Attribute);
            classAttribute.Value = plugin.ClassName;
            serviceOrComponentNode.Attributes.Append(classAttribute);

            //Create the configuration attribute for serviceNode
            if (!String.IsNullOrEmpty(plugin.ConfigurationFile))
            {
                // Written only when a value exists, which matches how a missing attribute reads
                // back as an empty string.
                XmlAttribute configurationAttribute = doc.CreateAttribute(Configuration_Attribute);
                configurationAttribute.Value = plugin.ConfigurationFile;
                serviceOrComponentNode.Attributes.Append(configurationAttribute);
            }
        }


        private static String GetPluginsxmlPathFromAppConfig()
        {
            //extract the plugins xml path
            XmlDocument configXmlDoc = new XmlDocument();
            configXmlDoc.Load(BusinessHostConfigFileFullPath);

            // Without the setting, the default path relative to the program folder is used.
            var pathNode = configXmlDoc.SelectSingleNode(Constants.XPath_Plugins);
            if (pathNode == null)
                return Constants.DefaultPluginsXmlPath;
            else
                return pathNode.Value;
        }

        /// <summary>
        /// Works depth-first: a file's own Service and Component elements are added before those of
        /// the files it includes.
        /// </summary>
        private static void CollectPluginsFromXml(String pluginsPath, String containingFolder)
        {
            //collect services and components from the plugins xml file
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(pluginsPath);

            // These "//" queries match at any depth, so elements nested anywhere in the file are
            // collected too.
            CollectPluginsFromNode(Service_Node, xmlDoc, containingFolder);
            CollectPluginsFromNode(Component_Node, xmlDoc, containingFolder);

            foreach (XmlNode pluginsNode in xmlDoc.SelectNodes("//" + Include_Node))
            {
                var includedPluginsXmlPath = GetAttributeValue(pluginsNode, Path_Attribute);

                // Example: with root folder "Plugins" and include path "Sub\More.xml", the
                // included plugins get folder "Plugins\Sub", while the file is read from the
                // current file's own directory plus "Sub\More.xml".
                var includedPluginsXmlFolder = Path.Combine(containingFolder, Path.GetDirectoryName(includedPluginsXmlPath));
                var currentPluginsXmlFolder = Path.GetDirectoryName(pluginsPath);
                // Everything appended past this index during the recursive call came from the
                // included file or its own includes, and is recorded as included.
                var firstIncludedIndex = m_plugins.Count;
                CollectPluginsFromXml(Path.Combine(currentPluginsXmlFolder, includedPluginsXmlPath), includedPluginsXmlFolder);
                m_includedPlugins.AddRange(m_plugins.Skip(firstIncludedIndex));

            }
        }

        private static void CollectPluginsFromNode(String nodeName, XmlDocument xmlDoc, String containingFolder)
        {
            foreach (XmlNode serviceNode in xmlDoc.SelectNodes("//" + nodeName))
            {
                var className = GetAttributeValue(serviceNode, Class_Attribute);

                // Kind comes from the element name that was queried. Path and class must exist or
                // GetAttributeValue throws; a missing Configuration attribute gives an empty
                // string.
                m_plugins.Add(new Plugin(nodeName == Service_Node ? PluginKind.Service : PluginKind.Component,
                                         GetAttributeValue(serviceNode, Path_Attribute),
                                         className, containingFolder,
                                         GetAttributeValue(serviceNode, Configuration_Attribute)));
            }
        }

        /// <summary>
        /// Values are trimmed, only the path and class attributes are mandatory, and the exception
        /// message quotes the node's inner text.
        /// </summary>
        private static String GetAttributeValue(XmlNode node, String attributeName)
        {
            XmlNode attribute = node.Attributes.GetNamedItem(attributeName);
            if (attribute != null)
            {
                return attribute.InnerText.Trim();
            }
            else if (attributeName == Path_Attribute || attributeName == Class_Attribute)
            {
                throw new ApplicationException(String.Format("Invalid Plugins.xml file, Unable to find {0} attribute for the {1} node.", attributeName, node.InnerText));
            }
            return "";
        }
    }
}
