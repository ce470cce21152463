 /*
  * Installs a downloaded package for a component. StartInstall checks that the file is a zip,
  * builds a DownloadedPackage from it, and hands it to the component's installation expert with
  * the mode that expert picks from the installed and latest releases. Progress is reported through
  * events: initialization-finished after reading the package, install-failed when the expert
  * throws, install-finished after every install attempt, and close-application when
  * Utils.IsCalmeRo accepts the component's upgrade code. Failures before the install attempt
  * propagate to the caller without the failed or finished install events.
  */
 using System;
using Galbemex.Services.CalmeRo.Access.Download;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Lib.EventArgs;

namespace Galbemex.Services.CalmeRo.Access.InstallerTools
{
    /// <summary>
    /// Installs downloaded component packages using the
    /// <see cref="IInstallationInfoExpert" /> of the component
    /// </summary>
    public class Installer: IInstaller
    {
        private static Logger m_logger = LogManager.GetLogger("CalmeRo");

        #region Events

        public event EventHandler<Lib.EventArgs.CloseApplicationEventArgs> CloseApplicationEvent;
        public event EventHandler PackageInitializationFinished;
        public event EventHandler PackageInstalationFinished;
        public event EventHandler<Lib.EventArgs.ReleaseErrorEventArgs> InstalationFailed;

        #endregion

        #region IInstaller Members

        public void StartInstall(string localFile, IApplicationComponent component)
        {            
            // GetInstallerInfoExpert returns null for install types without an expert, so
            // StartInstall requires a component whose install type has one. InstalledRelease may
            // query the installation here on first access.
            IInstallationInfoExpert expert = component.GetInstallerInfoExpert();
            InstallationMode mode = expert.FindInstallType(component.InstalledRelease, component.LatestRelease);
            

            // Rejects any name but a .zip, case-insensitively ("pkg.ZIP" passes, "pkg.msi" throws
            // ApplicationException), before any event is raised.
            IsPackageFileExtensionsOk(localFile);

            DownloadedPackage package = GetPackageForDownloadedFile(localFile, component.LatestRelease.Name);

            try
            {   
                // Exceptions from the expert are logged and turned into the InstalationFailed
                // event rather than rethrown, so the steps after the try still run.
                expert.InstallPackage(package, component, mode);
            }
            catch (Exception exc)
            {
                m_logger.Error(String.Format("Could start the package installation for release {0} in the file {1}", 
                                        component.LatestRelease.Name, localFile), exc);
                
                RaiseInstalationFailed(exc, component.LatestRelease);
            }
            finally
            {
                RaisePackageInstalationFinished();
            }

            // Reached after both success and failure of the install, since those exceptions were
            // caught above.
            if (Utils.IsCalmeRo(component.UpgradeCode))    
            {
                TreatPMInstallSpecialCase(localFile);
            }

        }

        private void RaiseInstalationFailed(Exception ex, IApplicationComponentRelease release)
        {
            // Copying the delegate to a local first keeps the null check and the call on the same
            // handler list, even if a subscriber detaches in between. The other raisers do the
            // same.
            EventHandler<ReleaseErrorEventArgs> evnt = InstalationFailed;
            if (evnt != null)
            {
                evnt(this, new ReleaseErrorEventArgs(ex) { Release = release });
            }
        }

        private void RaisePackageInstalationFinished()
        {
            EventHandler evnt = PackageInstalationFinished;
            if (evnt != null)
            {
                evnt(this, EventArgs.Empty);
            }
        }

        private void TreatPMInstallSpecialCase(String downloadedPackageFilePath)
        {
            EventHandler<Lib.EventArgs.CloseApplicationEventArgs> evnt = CloseApplicationEvent;
            if (evnt != null)
            {
                Lib.EventArgs.CloseApplicationEventArgs eva = new Lib.EventArgs.CloseApplicationEventArgs(downloadedPackageFilePath, null);
                evnt(this, eva);
            }
        }

        private DownloadedPackage GetPackageForDownloadedFile(String localFile, String releaseName)
        {
            DownloadedPackage package = new DownloadedPackage();
            try
            {
                package.Initialize(localFile);
            }
            catch (Exception e)
            {
                m_logger.Error(String.Format("Could not read the package for release {0} in the file {1}", releaseName, localFile), e);
                // Rethrows so StartInstall stops before installing. The finally still raises
                // PackageInitializationFinished, so listeners see it on failure too.
                throw;
            }
            finally
            {
                RaisePackageInitializationFinished();
            }

            return package;
        }

        private void RaisePackageInitializationFinished()
        {
            EventHandler evnt = PackageInitializationFinished;
            if (evnt != null)
            {
                evnt(this, EventArgs.Empty);
            }
        }

        private static void IsPackageFileExtensionsOk(String localFileName)
        {
            string packageExtension = System.IO.Path.GetExtension(localFileName);

            if (!packageExtension.Equals(".zip", StringComparison.OrdinalIgnoreCase))
                throw new ApplicationException(
                    String.Format("Unzipping of {0} failed - package extension not supported", localFileName));
        }
        #endregion
    }
}
