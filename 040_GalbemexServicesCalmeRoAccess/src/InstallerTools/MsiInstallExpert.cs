using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;

using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Lib;

using Galbemex.Services.CalmeRo.Access.Wrappers;

using Microsoft.Deployment.WindowsInstaller;


namespace Galbemex.Services.CalmeRo.Access.InstallerTools
{
    /// <summary>
    /// Finds latest install version and information about the latest install package.
    /// Uses External services (eg. DataProvider) to find install.
    /// </summary>
    public class MsiInstallExpert : IInstallationInfoExpert
    {
        private static Logger s_log = LogManager.GetLogger("CalmeRo");
        private const int installTimeoutTime = 3600000; // 3600000ms = 1h
        private const string delegateFileName = "CalmeRo.exe";
        private const string delegateCommand = "delegate";

        #region IInstallationInfoExpert Members
        /// <summary>
        /// Get current install version of component from the external component.
        /// </summary>
        /// <param name="component">Component that needs info for upgrade.</param>
        /// <returns>Null if not installed</returns>
        public IInstalledComponentRelease FindLastInstalledVersionOfComponent(IApplicationComponent component)
        {
            return FindLastInstalledVersionByUpgradeCode(component.UpgradeCode);
        }

        /// <summary>
        /// Finds type of the install base on installed version and install version
        /// </summary>
        /// <param name="installed">Currently installed version get by Find... method</param>
        /// <param name="latest">New version of component</param>
        /// <returns>Installation Mode: new install, upgrade, reinstall</returns>
        public InstallationMode FindInstallType(IInstalledComponentRelease installed, IApplicationComponentRelease latest)
        {
            // Missing product id or null means that it was a install witch
            // do not support major and minor upgrades and should be reinstalled.
            if (installed == null)
            {
                return InstallationMode.ToInstall;
            }
            
            // An installed product with no product code cannot be matched against the new one, so
            // it is handled as a fresh install.
            if (string.IsNullOrEmpty(installed.ProductId))
            {
                return InstallationMode.ToInstall;
            }

            // Missing product id in new version
            if (string.IsNullOrEmpty(latest.ProductId))
            {
                // The caller still gets a fresh install here, so the old product code is logged to
                // keep the mismatch traceable.
                s_log.Warning(string.Format("New version of {0} missing product code while old version used product code ({1})!",
                    installed.Name, installed.ProductId));

                return InstallationMode.ToInstall;
            }

            // Any product code that differs from the installed one counts as an upgrade. Only an
            // exact, case-sensitive match of the two strings means the same product and a
            // reinstall.
            switch (string.CompareOrdinal(installed.ProductId, latest.ProductId))
            {
                case 0: // same id
                    return InstallationMode.ToReinstall;
            }

            return InstallationMode.ToUpgrade; // newer id
        }

        /// <summary>
        /// Install package, throws exception if installation fails.
        /// </summary>
        /// <param name="package">Typed by IDownloadedPackage but it must be MsiInstallPackage</param>
        /// <param name="upgradeMode">Typed by IDownloadedPackage but it must be MsiInstallMode</param>
        public void InstallPackage(IDownloadedPackage package, IApplicationComponent component, InstallationMode upgradeMode)
        {
            // Each mode maps to its own argument set from the package; a mode outside the three
            // known ones runs the installer with no arguments.
            string args = GetParameters(package, upgradeMode);
            string command = package.Command;

            string fullCommandPath = package.CommandPath;
            // A full command path is used only when that file exists on disk; otherwise the bare
            // command is started, resolved against the working directory or the system search
            // path.
            if (File.Exists(fullCommandPath))
            {
                command = fullCommandPath;
            }

            s_log.Info(string.Format("Starting installation. Command: {0} Args: {1} Workdir: {2}", command, args, package.DownloadedPath));

            bool isCalmeRo = Utils.IsCalmeRo(package.UpgradeCode);
            string downloadedPath = package.DownloadedPath;
            try
            {
                // Install failures are logged here with the full command line and then rethrown
                // unchanged, so the caller still sees the original exception and stack trace.
                StartInstallProcess(command, args, downloadedPath, isCalmeRo);
            }
            catch (Exception ex)
            {
                s_log.Error(string.Format("Exception during installation. Running: {0} {1} into {2}\n.Exception: {3}",
                                          command, args, package.DownloadedPath, ex));
                throw; // rethrow
            }
            
        }

        /// <summary>
        /// Starts the installer and, except for a CalmeRo package, blocks for up to an hour. A
        /// nonzero exit code throws; a timeout kills the process and returns without throwing.
        /// </summary>
        private static void StartInstallProcess(string command, string args, string downloadedPath, bool isCalmeRo)
        {
            // UseShellExecute must stay true; the "runas" verb set below is ignored without shell
            // execution.
            ProcessStartInfo processInfo = new ProcessStartInfo
                                               {
                                                   WorkingDirectory = downloadedPath,
                                                   FileName = command,
                                                   Arguments = args,
                                                   UseShellExecute = true
                                               };

            if (!Utils.IsAdmin)
            {
                processInfo.Verb = "runas"; // Trigger an UAC prompting for elevation

                // Elevated process might not have right to access command file so we run a delegate version of ourselves elevated
                // instead which will share same previleges as this process
                // However, we cannot give the elevated process file information to download since a non elevated process cannot access an
                // elevated process information, but instead we give the elevated process a new command line which if needed (this isn't true for all
                // packages) will download the file zip file for the installer and run it
                if (!File.Exists(Path.Combine(downloadedPath, command)))
                {
                    File.Copy(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName), delegateFileName),
                    Path.Combine(processInfo.WorkingDirectory, delegateFileName));
                    processInfo.FileName = delegateFileName;
                    // Every part after the delegate verb is quoted, so paths and argument strings
                    // that contain spaces stay single arguments. For example: delegate "setup.msi"
                    // "C:\dl" "/qn".
                    processInfo.Arguments = string.Format("{0} \"{1}\" \"{2}\" \"{3}\"", delegateCommand, command, downloadedPath, args);
                }
            }

            Process p = Process.Start(processInfo);
            // A CalmeRo package is started without waiting, so its exit code is never checked and
            // a failure there does not throw.
            if (!isCalmeRo)
            {
                // CalmeRo upgrade is asynchronous (we don't know when it's finalized)
                // A) This leads to install progress bar not reaching 100% which locks CalmeRo install progress moving to the Install page
                // B) If the CalmeRo upgrade takes a long time, then elevated MSI installations run afterwards will fail because the
                //    system is locked.
                // C) No matter what if a package fails until we can make install process synchronous everywhere we are prone to crash and die
                p.WaitForExit(installTimeoutTime);

                // WaitForExit returns false on timeout; HasExited tells the two outcomes apart
                // before ExitCode is read, since reading ExitCode on a running process throws.
                if (!p.HasExited)
                {
                    s_log.Error(string.Format(
                               "The install process running: : {0} {1} in the working directory: {2} has timed out and will be closed",
                       command, args, downloadedPath));

                    // I am not sure what happens to the installer in progress but we need to kill the process and continue.
                    try
                    {
                        // The process may exit between the timeout and this call, so Kill can
                        // throw; the error is logged and the method returns normally, without the
                        // exit-code check below.
                        p.Kill();
                    }
                    catch (Exception keEx) // Everything is allowed here
                    {
                        s_log.Error(string.Format(
                            "Attemppt to kill timed out command : : {0} {1} in the working directory: {2} has failed.",
                               command, args, downloadedPath), keEx);
                    }
                }
                else if (p.ExitCode != 0)
                {
                    s_log.Error(string.Format("Error running: {0} {1} in the working directory: {2}. Exit code: {3} ", command, args, downloadedPath, p.ExitCode));

                    // Only a process that exited within the timeout with a nonzero code throws.
                    // Close is skipped on this path.
                    throw new ApplicationException("Instalation failed with exit code " + p.ExitCode); // Let outside world know what went wrong
                }

                p.Close();
            }
        }

        private string GetParameters(IDownloadedPackage package, InstallationMode upgradeMode)
        {
            string args;
            switch (upgradeMode)
            {
                case InstallationMode.ToUpgrade:
                    {
                        args = package.MajorUpgradeArgs;
                        break;
                    }
                case InstallationMode.ToReinstall:
                    {
                        args = package.MinorUpgradeArgs;
                        break;
                    }
                case InstallationMode.ToInstall:
                    {
                        args = package.NewInstallArgs;
                        break;
                    }
                default:
                    {
                        args = "";
                        break;
                    }
            }
            return args;
        }

        #endregion

        /// <summary>
        /// Search for an installed product and return first found install entry
        /// </summary>
        /// <remarks>
        /// Searches first in current user and then for all other users on the system.
        /// </remarks>
        /// <param name="upgradeCode">Upgrade code for the product</param>
        /// <returns>Null if not installed</returns>
        private static InstalledProductRelease FindLastInstalledVersionByUpgradeCode(string upgradeCode)
        {
            // Make sure guid is correct format
            upgradeCode = ConvertGuid(upgradeCode);

            // Invalid guid string?
            if (string.IsNullOrEmpty(upgradeCode))
            {
                return null; // Not installed / invalid guid string
            }

            ProductInstallation productInstallation;
            try
            {
                // This generates an exceptions on Windows XP for some not AD PCs
                productInstallation = FindLastInstalledVersion(
                    ProductInstallation.GetRelatedProducts(upgradeCode));
            }
            catch (Exception e) // Everything is allowed here
            {
                s_log.Warning("An exception was thrown when searching for installed version by upgrade code.", e);
                return null;
            }

            if (productInstallation == null)
            {
                return null; // Returning null indicates the component is not installed
            }

            return InstalledProductRelease.CreateRelease(productInstallation);
        }
        
        /// <summary>
        /// Returns the most recent version installed by a product code.
        /// If there is currently no user defined the all user entry is returned.
        /// </summary>
        /// <param name="productCode">Product code</param>
        /// <returns>Install data container</returns>
        private static InstalledProductRelease FindLastInstalledVersionByProductCode(string productCode)
        {
            try
            {
                // First queries every user's installations; when Windows Installer refuses that
                // with an InstallerException, it retries for the current user only. Other
                // exception types are not caught.
                return FindLastInstalledVersionByProductCode(productCode, /*allUsers*/ true);
            }
            catch (InstallerException ex)
            {
                // Installer throws exception (2147942430) sometimes which means that the user has only right to see his/her installations.
                s_log.Info("An exception was thrown when searching for installed version by product code. Probably because user has only right to see his/her installations.", ex);
            }

            return FindLastInstalledVersionByProductCode(productCode, /*allUsers*/ false);
        }

        /// <summary>
        /// Returns the newest installation version installed by a product code.
        /// </summary>
        /// <param name="productCode">Product code</param>
        /// <param name="allUsers">Should the system check all users of this computer.
        /// Not allowed by Windows installer if the user doesn't have rights to see other installations.</param>
        /// <returns>Install data container</returns>
        private static InstalledProductRelease FindLastInstalledVersionByProductCode(string productCode, bool allUsers)
        {
            // Make sure guid is correct format
            productCode = ConvertGuid(productCode);

            // Invalid guid string
            if (string.IsNullOrEmpty(productCode))
            {
                return null; // Not installed / invalid guid string
            }

            // All contexts (per-user managed, per-user unmanaged and per-machine) are searched for
            // the chosen user scope.
            UserContexts contexts = UserContexts.All;

            string currentUserSid = null; // null = Current user
            if (allUsers)
            {
                // "s-1-1-0" is the well-known Everyone SID, which Windows Installer accepts to
                // mean all users. A null SID limits the query to the current user.
                currentUserSid = "s-1-1-0";
            }

            ProductInstallation productInstallation = FindLastInstalledVersion(ProductInstallation.GetProducts(productCode, currentUserSid, contexts));

            if (productInstallation == null)
            {
                return null; // Returning null indicates the component is not installed
            }

            return InstalledProductRelease.CreateRelease(productInstallation);
        }
        
        /// <summary>
        /// Returns the newest version of the set of installations
        /// </summary>
        private static ProductInstallation FindLastInstalledVersion(IEnumerable<ProductInstallation> installedProducts)
        {

            // Only to get compiler to stop complaining
            Version current = null;
            ProductInstallation newestProduct = null;

            if (installedProducts == null)
            {
                return null;
            }

            // Find the install with the newest version
            foreach (var productInstallation in installedProducts)
            {
                if (productInstallation.IsInstalled)
                {
                    // Find version
                    if (productInstallation.ProductVersion != null)
                    {
                        if (current == null)
                        {
                            current = productInstallation.ProductVersion;
                            newestProduct = productInstallation;
                        }
                        else if (productInstallation.ProductVersion > current)
                        {
                            current = productInstallation.ProductVersion;
                            newestProduct = productInstallation;
                        }
                    }
                }
            }

            return newestProduct;
        }

        /// <summary>
        /// Convert ms install guid format (8-4-4-16) to "normal" winmsi format ({8-4-4-16}) since
        /// the windows wnstaller system doesnt want to recognize a guid unless inserted into the sytem has {}.
        /// </summary>
        /// <param name="guidString">The guid to convert</param>
        /// <returns>Null if input guidString is empty - otherwise the string with {} brackets around</returns>
        private static string ConvertGuid(string guidString)
        {
            if (string.IsNullOrEmpty(guidString))
            {
                return null;
            }

            try
            {
                // Make sure guidstring is valid and actually a guid:

                Guid guid = new Guid(guidString);

                // ToString() gives the 8-4-4-4-12 form, upper-cased here as Windows Installer
                // expects, so "6f9619ff-8b86-d011-b42d-00c04fc964ff" becomes
                // "{6F9619FF-8B86-D011-B42D-00C04FC964FF}".
                return string.Format("{{{0}}}", guid.ToString().ToUpperInvariant());
            }
            catch (Exception)
            {
                return null; // Not a guid string
            }
        }
    }

}
