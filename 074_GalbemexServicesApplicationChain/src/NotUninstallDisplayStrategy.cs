/*
 * Shows its page unless the ChainerType install property equals "Uninstall" by a case-sensitive
 * comparison; an unset property shows it.
 */
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer
{
    public class NotUninstallDisplayStrategy : IPageDisplayStrategy
    {
        private const string chainerTypePropertyName = "ChainerType";
        private const string chainerTypeUninstall = "Uninstall";

        public bool ShouldPageBeDisplayed()
        {
            return (!(string.Compare(InstallProperties.Instance.GetProperty(chainerTypePropertyName), chainerTypeUninstall) == 0));
        }
    }
}
