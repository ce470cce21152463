using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Deployment.WindowsInstaller;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer
{
    public class NewVersionOfAnyPackageInstalledDisplayStrategy : IPageDisplayStrategy
    {
        private readonly IEnumerable<ConfigurationPackage> m_packages;
        
        public NewVersionOfAnyPackageInstalledDisplayStrategy(IEnumerable<ConfigurationPackage> packages)
        {
            m_packages = packages;
        }

        public IComparer<Version> VersionComparer
        {
            get;
            set;
        }

        public bool ShouldPageBeDisplayed()
        {
            return m_packages.OfType<MSIConfigurationPackage>().Any(FoundHigherVersion);
        }

        private bool FoundHigherVersion(MSIConfigurationPackage msiPackage)
        {
            string upgradeCode = msiPackage.UpgradeCode;
            Version currentVersion = msiPackage.ProductVersion;

            // Nothing is read from the msi here, so a package missing either value is logged and
            // counted as not newer.
            if (string.IsNullOrEmpty(upgradeCode) || currentVersion == null)
            {
                InstallerLogger.Instance.Error(
                    string.Format("Checking if a higher version failed because UpgradeCode and/or Version of the msi package: {0} not set",
                    msiPackage.DisplayName));
                return false;
            }
            
            // Materialized outside the try, so errors from GetRelatedProducts reach the caller,
            // while comparison errors are logged and give false.
            var products = ProductInstallation.GetRelatedProducts(upgradeCode).ToList();
            
            try
            {
                if (VersionComparer == null)
                {
                    if (products.FirstOrDefault(pi => pi.ProductVersion.CompareTo(currentVersion) > 0) != null)
                    {
                        return true;
                    }    
                }
                else
                {
                    if (products.FirstOrDefault(pi => VersionComparer.Compare(pi.ProductVersion, currentVersion) > 0) != null)
                    {
                        return true;
                    }
                }
            }
            catch(Exception ex)
            {
                InstallerLogger.Instance.Error("Exception when trying to compare previous installed versions", ex);
            }
            return false;
        }
    }
}
