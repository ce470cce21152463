/*
 * Exposes whether a page change came from a Next or a Back move.
 */
namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface IPageChangedContext
    {
        OriginOfChange Direction { get; }
    }
}
