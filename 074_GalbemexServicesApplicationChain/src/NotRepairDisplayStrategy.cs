/*
 * Shows its page unless the ChainerType install property equals "Repair" by a case-sensitive
 * comparison; an unset property shows it.
 */
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer
{
    public class NotRepairDisplayStrategy : IPageDisplayStrategy
    {
        private const string chainerTypePropertyName = "ChainerType";
        private const string chainerTypeRepair = "Repair";

        public bool ShouldPageBeDisplayed()
        {
            return (!(string.Compare(InstallProperties.Instance.GetProperty(chainerTypePropertyName), chainerTypeRepair) == 0));
        }
    }
}
