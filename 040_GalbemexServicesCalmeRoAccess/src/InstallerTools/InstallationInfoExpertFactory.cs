/*
 * Chooses the installation-info expert for a web-service install type: MSI and SILENT share the
 * MSI expert, and PLUGIN gets the plugin expert.
 */
using CalmeRoWebService = Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access.InstallerTools
{
    internal class InstallationInfoExpertFactory
    {
        public static IInstallationInfoExpert GetReader(CalmeRoWebService.installTYPE installType)
        {
            switch(installType)
            {                
                case CalmeRoWebService.installTYPE.MSI:
                case CalmeRoWebService.installTYPE.SILENT:
                    return new MsiInstallExpert();
                case CalmeRoWebService.installTYPE.PLUGIN:
                    return new VBusPluginInstallExpert();
            }
            // Any other install type yields null, which callers such as GetInstallerInfoExpert
            // must check.
            return null;
        }
        
    }
}
