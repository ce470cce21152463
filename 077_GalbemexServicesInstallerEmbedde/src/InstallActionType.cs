/*
 * Kinds of install action: install, maintenance or uninstall.
 */
namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public enum InstallActionType
    {
        Install,
        Maintenance,
        Uninstall
    }
}
