/*
 * Install type choice: standard, custom, or undefined.
 */
namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public enum InstallType
    {
        Standard,
        Custom,
        Undefined
    }
}
