/*
 * Shows its page only while the wrapped package's Action is Install; the explicit interface
 * implementation makes it callable only through IPageDisplayStrategy.
 */
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer
{
    public class PackageInstallDisplayStrategy : IPageDisplayStrategy
    {
        private readonly ConfigurationPackage m_package;

        public PackageInstallDisplayStrategy(ConfigurationPackage package)
        {
            m_package = package;
        }

        bool IPageDisplayStrategy.ShouldPageBeDisplayed()
        {
            return m_package.Action == PackageAction.Install;
        }
    }
}
