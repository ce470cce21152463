/*
 * Describes one plugin entry read from a plugins XML file. Its values are set only through the
 * constructor, and Kind decides whether it is written back as a Service or a Component element.
 */
namespace PluginsUtilLib
{
    public class Plugin
    {
        public Plugin(PluginKind pluginKind, string assemblyName, string className, string containingFolder, string configFile)
        {
            Kind = pluginKind;
            ClassName = className;
            AssemblyName = assemblyName;
            ContainingFolder = containingFolder;
            ConfigurationFile = configFile;
        }

        public PluginKind Kind { get; private set; }
        public string AssemblyName { get; private set; }
        public string ClassName { get; private set; }
        public string ContainingFolder { get; private set; }
        public string ConfigurationFile { get; private set; }
    }

    public enum PluginKind
    {
        Service,
        Component
    }
}
