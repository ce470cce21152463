using System;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;

namespace Galbemex.Services.ApplicationChainer
{
    /// <summary>
    /// Starts the chainer: each msi package beside the program is chained (its product code, name,
    /// version and upgrade code read from the package), the first being the application entry.
    /// The command line's NAME=VALUE arguments become the session's properties.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            var chainer = new MaintenanceApplicationChainer();
            foreach (string msi in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.msi"))
            {
                using (var database = new Database(msi, DatabaseOpenMode.ReadOnly))
                {
                    chainer.ChainedPackages.Add(new MSIConfigurationPackage(msi, new Guid(database.ExecutePropertyQuery("ProductCode")), database.ExecutePropertyQuery("ProductName"))
                    {
                        UpgradeCode = database.ExecutePropertyQuery("UpgradeCode"),
                        ProductVersion = new Version(database.ExecutePropertyQuery("ProductVersion")),
                        SelectedByDefault = true
                    });
                }
            }
            if (chainer.ChainedPackages.Count > 0)
            {
                chainer.ApplicationGuid = ((MSIConfigurationPackage)chainer.ChainedPackages[0]).ProductGuid;
            }
            return chainer.Run(args);
        }
    }
}
