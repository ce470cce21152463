/*
 * Display strategy whose check unconditionally lets every page be shown.
 */
namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public class DefaultPageDisplayStrategy : IPageDisplayStrategy
    {
        public bool ShouldPageBeDisplayed()
        {
            // No state or input is consulted.
            return true;
        }
    }
}
