using System.ComponentModel;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    /// <summary>
    /// Additional arguments for the events related to canceling the installation while it is in progress. The sender of such events is expected to provide a non-empty implementation.
    /// </summary>
    public class CancelInstallationEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Initializes a new instance of <see cref="CancelInstallationEventArgs" /> class.
        /// </summary>
        /// <param name="isLastPhase">True if cancellation occurs on the last phase of install, False otherwise.</param>
        public CancelInstallationEventArgs(bool isLastPhase)
        {
            // Fixed at construction because the setter is private, so handlers can read the phase
            // but can change only Cancel, which comes from CancelEventArgs.
            IsLastPhase = isLastPhase;
        }

        /// <summary>
        /// Determines if cancel installation occurs on the last phase of install.
        /// </summary>
        public bool IsLastPhase { get; private set; }
    }
}
