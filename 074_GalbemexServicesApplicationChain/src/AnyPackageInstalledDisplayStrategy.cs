/*
 * Decides whether a page is shown: it is shown when at least one of the given packages reports
 * itself installed.
 */
using System.Collections.Generic;
using System.Linq;
using Galbemex.Services.Installer.EmbeddedUI.Base;


namespace Galbemex.Services.ApplicationChainer
{
    public class AnyPackageInstalledDisplayStrategy : IPageDisplayStrategy
    {
        private readonly IEnumerable<ConfigurationPackage> m_packages;

        public AnyPackageInstalledDisplayStrategy(IEnumerable<ConfigurationPackage> packages)
        {
            m_packages = packages;
        }

        public bool ShouldPageBeDisplayed()
        {
            // Any stops at the first installed package, and an empty sequence gives false, so the
            // page is hidden.
            return m_packages.Any(pack => pack.IsInstalled());
        }
    }
}
