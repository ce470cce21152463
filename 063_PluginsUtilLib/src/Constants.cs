/*
 * Shared settings for the other classes: the local computer and service name, the default install
 * folder and the file names resolved against it, the XPath to the plugins file setting, and the
 * registry locations that hold the install folder.
 */
namespace PluginsUtilLib
{
    class Constants
    {
        /// <summary>
        /// "." makes ServiceController look on the local machine.
        /// </summary>
        internal const string BusinessHostComputerName = ".";
        internal const string BusinessHostWindowsServiceName = "GalbemexBusinessServicesHost";

        internal const string DefaultProgramPath = @"C:\Program Files\Galbemex\Business";
        internal const string DebugHostConfigFileName = "Galbemex.DebugHost.exe.config";
        internal const string BusinessHostConfigFileName = "Galbemex.BusinessHost.exe.config";
        internal const string DefaultPluginsXmlPath = @"Plugins\Plugins.xml";

        internal const string XPath_Plugins = "/configuration/galbemex.businessServices/settings/plugins/@path";

        internal const string Reg_MISCELLANEOUS = @"Software\Galbemex\Galbemex Business\CurrentVersion\Miscellaneous";
        internal const string Reg_VISTA_MISCELLANEOUS = @"Software\Wow6432Node\Galbemex\Galbemex Business\CurrentVersion\Miscellaneous";
        internal const string Reg_PROG_PATH = "PROG_PATH";
    }
}
