/*
 * Direction a page change came from: Next or Back.
 */
namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public enum OriginOfChange
    {
        Next,
        Back
    }
}
