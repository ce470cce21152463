/*
 * Drives an installer's page flow as three navigation phases in a fixed order: the pages before
 * progress, a progress phase that wraps the single progress page, and the pages after progress.
 * The manager listens to the navigation panel's Cancel, Finish and Skip buttons. It subscribes to
 * one phase at a time and moves to the next phase when that phase raises PhaseEnded; stepping past
 * the last phase raises Finish. Page changes first set the panel's Finish, Next and Skip buttons
 * and are then re-raised to the manager's own subscribers, and phase text and page help changes
 * are passed on the same way. Handlers that index the current phase expect StartInstallation to
 * have run, because the phase index starts at -1.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI
{
    /// <summary>
    /// Manages the navigation phases and pages of the installation.
    /// </summary>
    public class PageManager : IPageManager
    {
        #region Private Fields

        /// <summary>
        /// Language tag used as the Next button text on the last page before progress, unless an
        /// initialized install property supplies a non-empty tag instead.
        /// </summary>
        private const string languageTagNextButtonInstall = "VI_NextButtonInstall";
        /// <summary>
        /// Page lists taken from the sequence definition; each one becomes the page collection of
        /// one navigation phase.
        /// </summary>
        private readonly Collection<Page> m_pagesBeforeProgress, m_pagesAfterProgress;
        private readonly IProgressPage m_progressPage;
        private readonly INavigationPanel m_navigationPanel;
        /// <summary>
        /// Passed on to the progress phase when the phases are built.
        /// </summary>
        private readonly ManualResetEvent m_installStartEvent;
        /// <summary>
        /// Set on every Cancel click, whether or not a Canceling subscriber vetoes the cancel.
        /// </summary>
        private readonly AutoResetEvent m_cancelingEvent;
        /// <summary>
        /// m_currentPhase stays at -1 until StartInstallation; m_indexProgressPhase is set to 1 by
        /// DefineNavigationPhases and marks where the progress phase sits.
        /// </summary>
        private int m_currentPhase, m_indexProgressPhase;

        #endregion // Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PageManager"/> class.
        /// </summary>
        /// <param name="pageSequence">The page sequence of the whole installation.</param>
        /// <param name="navigationPanel">The navigation panel.</param>
        /// <param name="installStartEvent">Buttons, Close, Error, Cancel are disabled until this event is signaled.</param>
        /// <param name="cancelingEvent">An event that must be signaled to confirm that cancelation is in progress.
        /// Until the event is signaled to <seealso cref="PageManager"/> Cancel button can't be pressed again </param>
        public PageManager(IPageSequenceDefinition pageSequence, INavigationPanel navigationPanel, ManualResetEvent installStartEvent, AutoResetEvent cancelingEvent)
        {
            m_pagesBeforeProgress = pageSequence.PagesBeforeProgress;
            m_progressPage = pageSequence.ProgressPage;
            m_pagesAfterProgress = pageSequence.PagesAfterProgress;
            m_navigationPanel = navigationPanel;
            m_installStartEvent = installStartEvent;
            m_cancelingEvent = cancelingEvent;
            // Starting at -1 means the first EnterNextNavigationPhase call increments to phase 0.
            m_currentPhase = -1;

            // Runs after every field is assigned, because DefineNavigationPhases reads the page
            // lists, the progress page and the start event.
            Initialize();
        }

        #endregion // Public Constructors

        #region Public Properties

        /// <summary>
        /// Filled only by DefineNavigationPhases with three phases: before progress, progress,
        /// after progress.
        /// </summary>
        public Collection<INavigationPhase> NavigationPhases { get; private set; }

        /// <summary>
        /// Gets the index of the current phase. -1 means installation hasn't started yet.
        /// </summary>
        /// <value>The index of the current phase.</value>
        public int CurrentPhaseIndex
        {
            get { return m_currentPhase; }
        }

        #endregion

        #region Private methods

        private void Initialize()
        {
            // Panel handlers are attached once for the manager's lifetime, while phase handlers
            // are attached and removed as phases change.
            m_navigationPanel.Cancel += new EventHandler<EventArgs>(m_navigationPanel_Cancel);

            m_navigationPanel.Finish += new EventHandler<EventArgs>(m_navigationPanel_Finish);

            m_navigationPanel.Skip += new EventHandler<EventArgs>(m_navigationPanel_Skip);

            DefineNavigationPhases();
        }

        #endregion // Private methods

        #region Event Handling

        /// <summary>
        /// Occurs when [change page help].
        /// </summary>
        public event EventHandler<ChangePageHelpEventArgs> ChangePageHelp;

        /// <summary>
        /// Occurs when [change phase text].
        /// </summary>
        public event EventHandler<EventArgs<KeyValuePair<int, string>>> ChangePhaseText;

        /// <summary>
        /// Occurs when [page changed].
        /// </summary>
        public event EventHandler<PageChangedEventArgs> PageChanged;

        /// <summary>
        /// Triggered when [canceling].
        /// </summary>
        public event EventHandler<CancelInstallationEventArgs> Canceling;

        /// <summary>
        /// Triggered when [canceled].
        /// </summary>
        public event EventHandler<EventArgs> Canceled;

        /// <summary>
        /// Triggered when 'Finish' event is generated.
        /// </summary>
        public event EventHandler<EventArgs> Finish;

        #endregion // Event Handling

        #region IPageManager Implementation

        /// <summary>
        /// Gets the progress page, that shows progress information during installation.
        /// </summary>
        public IProgressPage ProgressPage
        {
            get { return m_progressPage; }
        }

        /// <summary>
        /// Gets a value indicating whether there are any pages [last navigation phase].
        /// </summary>
        /// <value><c>true</c> if there are any pages [last navigation phase]; otherwise, <c>false</c>.</value>
        public bool AnyPagesAfterProgress
        {
            // The last phase is the one built from the pages after progress, so this reports
            // whether that phase has pages.
            get { return NavigationPhases[NavigationPhases.Count - 1].HasPages; }
        }
        /// <summary>
        /// Gets/sets true if need to allow cancel button after progress.
        /// </summary>
        /// <value><c>true</c> if [enable cancel after progress]; otherwise, <c>false</c>.</value>
        public bool EnableCancelAfterProgress { get; set; }

        /// <summary>
        /// Starts the installation.
        /// </summary>
        public void StartInstallation()
        {
            InstallerLogger.Instance.Info("PageManager - Start Installation");
            // Moves the index from -1 to 0 and starts the first phase.
            EnterNextNavigationPhase();
        }

        /// <summary>
        /// Used only from ProgressPage(back door), to notify that installation progress was finished.
        /// </summary>
        public void InstallationProgressFinished()
        {
            // The progress page is told first, then the current phase.
            m_progressPage.InstallationFinished();

            // The as-cast gives null when the current phase is not a ProgressPhase, and the phase
            // notification is then skipped.
            var phase = NavigationPhases[m_currentPhase] as ProgressPhase;

            if (phase != null)
            {
                phase.ProgressInstalationEnded(AnyPagesAfterProgress);
            }

            // When set, the progress phase is ended at once through the same handler its
            // PhaseEnded event uses, so the manager advances without waiting; otherwise it waits
            // for the phase to raise PhaseEnded.
            if (m_progressPage.ShowNextPageAutomatically)
            {
                PageManager_PhaseEnded(this, new EventArgs());
            }
        }

        #endregion // IPageManager Implementation

        #region Event triggering methods

        private void m_navigationPanel_Finish(object sender, EventArgs e)
        {
            OnFinish(EventArgs.Empty);
        }

        private void m_navigationPanel_Skip(object sender, EventArgs e)
        {
            // Skip is handled entirely by the current phase.
            NavigationPhases[m_currentPhase].SkipPage();
        }

        private void OnFinish(EventArgs e)
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // instance if a subscriber detaches in between.
            EventHandler<EventArgs> handler = Finish;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void m_navigationPanel_Cancel(object sender, EventArgs e)
        {
            // The flag is true only when cancel is pressed in the last phase; with three phases
            // that is index 2.
            CancelInstallationEventArgs ce = new CancelInstallationEventArgs(m_currentPhase == NavigationPhases.Count - 1);
            OnCanceling(ce);

            // This must be done no matter cancel or not
            m_cancelingEvent.Set();

            // A subscriber that sets Cancel stops the request here, after the event was already
            // signaled; neither the phase nor Canceled subscribers hear of it.
            if (ce.Cancel)
            {
                return;
            }

            // The current phase handles the cancel before Canceled subscribers are told.
            NavigationPhases[m_currentPhase].Canceled();

            OnCanceled(e);
        }

        private void OnCanceling(CancelInstallationEventArgs e)
        {
            EventHandler<CancelInstallationEventArgs> handler = Canceling;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void OnCanceled(EventArgs e)
        {
            EventHandler<EventArgs> handler = Canceled;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void DefineNavigationPhases()
        {
            // The progress phase gets a one-page collection holding the progress page's Page, plus
            // the install start event.
            NavigationPhases = new Collection<INavigationPhase>
                                          {
                                              new NavigationPhase(m_navigationPanel, m_pagesBeforeProgress),
                                              new ProgressPhase(m_navigationPanel, new Collection<Page> { m_progressPage.Page }, m_installStartEvent),
                                              new NavigationPhase(m_navigationPanel, m_pagesAfterProgress)
                                          };
            // Must match the ProgressPhase's position in the collection above, because
            // IsLastPageBeforeProgress compares against this index minus 1.
            m_indexProgressPhase = 1;

        }

        private void PageManager_PhaseEnded(object sender, EventArgs e)
        {
            // Detaches from the phase that just ended before advancing, so it can no longer move
            // the panel or end a phase again; removal works because a new delegate with the same
            // target and method equals the one added.
            NavigationPhases[m_currentPhase].PageChanged -= new EventHandler<PageChangedEventArgs>(PageManager_PageChanged);
            NavigationPhases[m_currentPhase].PhaseEnded -= new EventHandler<EventArgs>(PageManager_PhaseEnded);

            NavigationPhases[m_currentPhase].ChangePhaseText -= new EventHandler<EventArgs<KeyValuePair<int, string>>>(NavigationPhase_ChangePhaseText);
            NavigationPhases[m_currentPhase].ChangePageHelp -= new EventHandler<ChangePageHelpEventArgs>(NavigationPhase_ChangePageHelp);

            EnterNextNavigationPhase();
        }

        private void EnterNextNavigationPhase()
        {
            // Increment comes before the check; after phase 2 ends the index becomes 3, equal to
            // Count, and Finish is raised without starting a phase.
            m_currentPhase++;

            if (m_currentPhase == NavigationPhases.Count)
            {
                OnFinish(EventArgs.Empty);
            }
            else
            {
                // Handlers are attached before StartPhase so that any events raised while the
                // phase starts are received.
                NavigationPhases[m_currentPhase].PageChanged += new EventHandler<PageChangedEventArgs>(PageManager_PageChanged);
                NavigationPhases[m_currentPhase].PhaseEnded += new EventHandler<EventArgs>(PageManager_PhaseEnded);

                NavigationPhases[m_currentPhase].ChangePhaseText += new EventHandler<EventArgs<KeyValuePair<int, string>>>(NavigationPhase_ChangePhaseText);
                NavigationPhases[m_currentPhase].ChangePageHelp += new EventHandler<ChangePageHelpEventArgs>(NavigationPhase_ChangePageHelp);

                NavigationPhases[m_currentPhase].StartPhase();

                // Cancel is turned back on only on entering the last phase with
                // EnableCancelAfterProgress set; otherwise its state is left as the phases set it.
                if (m_currentPhase == NavigationPhases.Count - 1 && EnableCancelAfterProgress)
                {
                    m_navigationPanel.EnableCancel = true;
                }
            }
        }

        private void NavigationPhase_ChangePhaseText(object sender, EventArgs<KeyValuePair<int, string>> e)
        {
            OnChangePhaseText(e);
        }


        private void NavigationPhase_ChangePageHelp(object sender, ChangePageHelpEventArgs e)
        {
            OnChangePageHelp(e);
        }

        private void PageManager_PageChanged(object sender, PageChangedEventArgs e)
        {
            // On the last page of the last phase, or on any error page, Finish replaces Next and
            // Skip is hidden and disabled.
            if (IsLastPageOfLastPhase(e.NewPage) || e.NewPage is IErrorPage)
            {
                m_navigationPanel.VisibleFinish = true;
                m_navigationPanel.EnableNext = false;
                m_navigationPanel.VisibleSkip = false;
                m_navigationPanel.EnableSkip = false;
            }
            else
            {
                m_navigationPanel.VisibleFinish = false;
                // Skip visibility and enablement come from the page itself.
                m_navigationPanel.VisibleSkip = e.NewPage.ShowSkipButton;
                m_navigationPanel.EnableSkip = e.NewPage.EnableSkipButton;

                if (IsLastPageBeforeProgress(e.NewPage))
                {
                    string msg = languageTagNextButtonInstall;
                    // The custom tag is read only when install properties are initialized; a null
                    // or empty value keeps the default tag.
                    if (InstallProperties.Instance.IsInitialized)
                    {
                        string customMessage = InstallProperties.Instance.GetProperty(DefaultMsiPropertyNames.LanguageTagForNextButton);
                        if (!string.IsNullOrEmpty(customMessage))
                        {
                            msg = customMessage;
                        }
                    }
                    m_navigationPanel.SetTextOnNextButton(msg);
                }
                else
                {
                    // Any other page gets the default Next text back, so the install label does
                    // not stay on other pages.
                    m_navigationPanel.ResetNextText();
                }
            }

            // Subscribers are told only after the panel buttons reflect the new page.
            OnPageChanged(e);
        }

        private bool IsLastPageBeforeProgress(Page page)
        {
            // With the progress phase at index 1, this is true only in phase 0 when the page is
            // that phase's last one.
            return (m_currentPhase == m_indexProgressPhase - 1) && NavigationPhases[m_currentPhase].IsLastPage(page);
        }

        private bool IsLastPageOfLastPhase(Page page)
        {
            // True only in the final phase when the page is that phase's last one.
            return (m_currentPhase == NavigationPhases.Count - 1) && NavigationPhases[m_currentPhase].IsLastPage(page);
        }

        private void OnPageChanged(PageChangedEventArgs e)
        {
            EventHandler<PageChangedEventArgs> handler = PageChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Being protected virtual lets a subclass change how phase text changes are raised.
        /// </summary>
        protected virtual void OnChangePhaseText(EventArgs<KeyValuePair<int, string>> e)
        {
            EventHandler<EventArgs<KeyValuePair<int, string>>> handler = ChangePhaseText;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Same pattern as OnChangePhaseText, for page help changes passed on from the current
        /// phase.
        /// </summary>
        protected virtual void OnChangePageHelp(ChangePageHelpEventArgs e)
        {
            EventHandler<ChangePageHelpEventArgs> handler = ChangePageHelp;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion
    }
}
