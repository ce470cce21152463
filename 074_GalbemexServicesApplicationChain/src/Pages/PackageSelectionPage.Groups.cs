namespace Galbemex.Services.ApplicationChainer.Pages
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Controls;

    /// <summary>
    /// Group exclusion on the package selection page: packages that share a group with a ticked
    /// package cannot be ticked; they are enabled again once no ticked package is in their groups.
    /// Boxes locked by a dependency are left as they are.
    /// </summary>
    public partial class PackageSelectionPage
    {
        private void DisableGroupsForInstalledPackages( CheckBox currentCheckbox, IEnumerable<int> currentSelectedGroups )
        {
            foreach ( CheckBox checkBox in listInstalledPackages.Items.OfType<CheckBox>().Where( cb => cb != currentCheckbox && cb.IsChecked != true ) )
            {
                var package = checkBox.Content as ConfigurationPackage;
                if ( package != null && !package.DisabledFromDependency )
                {
                    checkBox.IsEnabled = !package.BelongsToGroups.Intersect( currentSelectedGroups ).Any();
                }
            }
        }

        private void DisableGroupsForAvailablePackages( ConfigurationPackage currentPackage, ConfigurationPackageWrapper currentWrapper,
                                                        IEnumerable<int> currentSelectedGroups, IEnumerable<ConfigurationPackage> dependencies )
        {
            foreach ( var wrapper in ComponentsCollection.Where( w => w != currentWrapper && w.Package != currentPackage && !w.IsChecked ) )
            {
                if ( !wrapper.Package.DisabledFromDependency && !dependencies.Contains( wrapper.Package ) )
                {
                    wrapper.IsEnabled = !wrapper.Package.BelongsToGroups.Intersect( currentSelectedGroups ).Any();
                }
            }
        }
    }
}
