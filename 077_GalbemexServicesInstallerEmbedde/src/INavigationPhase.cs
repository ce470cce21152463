/*
 * Declares a wizard phase: StartPhase, cancel and skip calls, a HasPages and last-page check, and
 * events for page changes, phase end, phase text and page help.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface INavigationPhase
    {
        event EventHandler<PageChangedEventArgs> PageChanged;
        event EventHandler<EventArgs> PhaseEnded;

        event EventHandler<EventArgs<KeyValuePair<int, string>>> ChangePhaseText;

        event EventHandler<ChangePageHelpEventArgs> ChangePageHelp;

        bool IsLastPage(Page page);

        void StartPhase();

        void Canceled();

        void SkipPage();

        bool HasPages { get; }
    }
}
