using System;
using System.Collections.ObjectModel;
using System.Threading;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI
{
    /// <summary>
    /// Page navigation for displaying progress during the installation.
    /// </summary>
    public class ProgressPhase : NavigationPhase
    {
        private readonly ManualResetEvent m_installStartEvent;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigationPanel">Navigation panel for buttons</param>
        /// <param name="pages">Pages of the phase</param>
        /// <param name="installStartEvent">Event used to start install</param>
        public ProgressPhase(INavigationPanel navigationPanel, Collection<Page> pages, ManualResetEvent installStartEvent) : base(navigationPanel, pages)
        {
            m_installStartEvent = installStartEvent;
        }

        /// <summary>
        /// On enter signal that installation can start.
        /// </summary>
        protected override void OnPhaseEnter()
        {
            // Releases the waiting installation work before the first progress page is entered; a
            // ManualResetEvent stays set, so later waits also pass.
            m_installStartEvent.Set();
            InstallerLogger.Instance.Info("Installation progress signal start");
        }

        /// <summary>
        /// Called to update navigation buttons accordingly when OnEnter is called.
        /// </summary>
        protected override void OnPageChangedNavigationButtonsConfiguration()
        {
            // Progress pages cannot move on or back while installing; ProgressInstalationEnded
            // sets the buttons when it finishes.
            NavigationPanel.EnableNext = false;
            NavigationPanel.VisibleBack = false;
        }

        /// <summary>
        /// Progress finished. (Change buttons.)
        /// </summary>
        public void ProgressInstalationEnded(bool hasPagesNextPhase)
        {
            InstallerLogger.Instance.Info("Installation progress finished");
            // With more pages to follow, Next continues; otherwise Finish replaces Next. Back and
            // Cancel stay off in both cases since installation has already run.
            if (hasPagesNextPhase)
            {
                NavigationPanel.EnableNext = true;
            }
            else
            {
                NavigationPanel.EnableNext = false;
                NavigationPanel.VisibleFinish = true;
            }
            NavigationPanel.EnableCancel = false;
            NavigationPanel.EnableBack = false;
            NavigationPanel.VisibleBack = false;
        }
    }
}
