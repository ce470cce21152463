/*
 * A single query deciding whether a page should be shown.
 */
namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface IPageDisplayStrategy
    {
        bool ShouldPageBeDisplayed();
    }
}
