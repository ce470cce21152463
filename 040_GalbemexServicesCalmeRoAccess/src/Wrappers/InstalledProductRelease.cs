/*
 * Builds a read-only snapshot of an installed Windows Installer product from a
 * ProductInstallation. It returns null instead of throwing when the product is not installed or
 * its details cannot be read. All properties are read inside one try block, and IsInstalled is
 * then checked again, so that details read while the install state changed are rejected. A null
 * version or an empty product code also yields null, each with a logged warning. The value stored
 * as ProductId is the product code; the value read from ProductId is not passed on.
 */
using System;
using Microsoft.Deployment.WindowsInstaller;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Core.Diagnostics.Log;

namespace Galbemex.Services.CalmeRo.Access.Wrappers
{
    internal class InstalledProductRelease : IInstalledComponentRelease
    {
        private static Logger m_log = LogManager.GetLogger("CalmeRo");
        
        public string ProductId { get; private set; }
        public Version Version { get; private set; }
        public DateTime ReleaseDate { get; private set; }
        public string Name { get; private set; }

        public static InstalledProductRelease CreateRelease(ProductInstallation productInstallation)
        {
            // An uninstalled product is rejected before any property is read, so no warning is
            // logged for that case.
            if (!productInstallation.IsInstalled)
            {
                return null;
            }            
            // Datafetch of version and productcode, productid, installdate can fail if component is not in install state. Risk of race conditions.
            string productCode;
            string productId;
            string productName;
            Version productVersion;
            DateTime installDate;
            try
            {
                productCode = productInstallation.ProductCode;
                productId = productInstallation.ProductId;
                productName = productInstallation.ProductName;
                productVersion = productInstallation.ProductVersion;
                installDate = productInstallation.InstallDate;
                
            }
            catch(Exception e)
            {
                
                m_log.Warning("Retrival of information about installed component failed (install state changed?)", e);
                return null;
            }
            if (!productInstallation.IsInstalled) // double check to ensure that information is from a valid product.
            {
                return null;
            }
            if (productVersion == null)
            {
                m_log.Warning("Illegal version on installed product");
                return null;
            }
            if (string.IsNullOrEmpty(productCode))
            {
                m_log.Warning("ProductCode is missing on installed product");
                return null;
            }

            return new InstalledProductRelease(productCode, productName, productVersion, installDate);
        }

        private InstalledProductRelease(string productId, string name, Version version, DateTime releaseDate)
        {
            ProductId = productId;
            Name = name;
            Version = version;
            ReleaseDate = releaseDate;
        }

    }
}
