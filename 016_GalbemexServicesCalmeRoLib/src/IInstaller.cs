using System;
using Galbemex.Services.CalmeRo.Lib.EventArgs;

namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// Runs a downloaded package and reports each stage through events rather than return values.
    /// </summary>
    public interface IInstaller
    {
        /// <summary>
        /// Raised when a running application must be closed before installation can continue.
        /// </summary>
        event EventHandler<CloseApplicationEventArgs> CloseApplicationEvent;

        /// <summary>
        /// Event raised when its time to unpack package.
        /// </summary>
        event EventHandler PackageInitializationFinished;

        /// <summary>
        /// Events that says that installation is complete
        /// </summary>
        event EventHandler PackageInstalationFinished;

        /// <summary>
        /// Event that is raised when installation fails.
        /// </summary>
        event EventHandler<ReleaseErrorEventArgs> InstalationFailed;

        /// <summary>
        /// Method that starts installation (should be run async, because user will need to press next on ol setup :))
        /// </summary>
        void StartInstall(string localFile, IApplicationComponent component);
    }
}
