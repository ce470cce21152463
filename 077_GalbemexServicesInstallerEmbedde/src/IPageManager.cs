/*
 * Declares the object that runs the page sequence over its navigation phases: StartInstallation
 * begins it, InstallationProgressFinished reports the end of progress, and events report page
 * changes, phase text, help, canceling, cancellation and finish. It also exposes the progress page
 * and the current phase index.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface IPageManager
    {
        event EventHandler<EventArgs<KeyValuePair<int, string>>> ChangePhaseText;

        event EventHandler<ChangePageHelpEventArgs> ChangePageHelp;

        event EventHandler<PageChangedEventArgs> PageChanged;

        event EventHandler<CancelInstallationEventArgs> Canceling;

        event EventHandler<EventArgs> Canceled;

        event EventHandler<EventArgs> Finish;

        void StartInstallation();
        void InstallationProgressFinished();

        Collection<INavigationPhase> NavigationPhases { get; }

        IProgressPage ProgressPage { get; }

        bool AnyPagesAfterProgress { get; }

        bool EnableCancelAfterProgress { get; set; }

        int CurrentPhaseIndex { get; }
    }
}
