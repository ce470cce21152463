using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI
{
    /// <summary>
    /// Handles page navigation and button configurations
    /// </summary>
    public class NavigationPhase : INavigationPhase
    {
        public event EventHandler<System.EventArgs> PhaseEnded;
        public event EventHandler<PageChangedEventArgs> PageChanged;
        public event EventHandler<ChangePageHelpEventArgs> ChangePageHelp;
        public event EventHandler<EventArgs<KeyValuePair<int, string>>> ChangePhaseText;

        private const string messagePageOutOfRange = "Pages out of range";

        private bool m_changePageRequestTriggered;
        private bool m_callingOnEnter;
        private bool m_nextButtonTextChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigationPanel">Navigation Pane</param>
        /// <param name="pages">Pages</param>
        public NavigationPhase(INavigationPanel navigationPanel, Collection<Page> pages)
        {
            // Starts before the first page so that the first NavigateNext increments to index 0; a
            // value of -1 also means no page has been entered yet.
            CurrentPage = -1;
            NavigationPanel = navigationPanel;
            Pages = pages;
        }

        #region Properties

        /// <summary>
        /// Get the pages
        /// </summary>
        protected Collection<Page> Pages { get; set; }

        /// <summary>
        /// Index of the current page
        /// </summary>
        protected int CurrentPage { get; set; }

        /// <summary>
        /// Navigation panel attached to containing form.
        /// </summary>
        protected INavigationPanel NavigationPanel { get; set; }

        #endregion

        /// <summary>
        /// Adds the event handler for navigation events and triggers deriving functionality.
        /// </summary>
        public void StartPhase()
        {
            // Handlers are attached only for the lifetime of the phase and detached again in
            // OnPhaseEnded, so a later phase sharing the same panel does not receive these clicks.
            NavigationPanel.Next += m_navigationPanel_Next;
            NavigationPanel.Back += m_navigationPanel_Back;

            // Runs before any page is entered, so a derived phase can act (for example signal
            // installation start) before the first page's OnEnter.
            OnPhaseEnter();
            InitializeButtonConfiguration();
            // Enters the first displayable page. If none is displayable, the phase ends
            // immediately and PhaseEnded fires from inside StartPhase.
            NavigateNext();
        }

        /// <summary>
        /// Check whether a page is the last for the installation wizard (code execution inclusive).
        /// </summary>
        /// <param name="page">Page to check</param>
        /// <returns>Returns true if the page is the last page execute.</returns>
        public bool IsLastPage(Page page)
        {
            // A page not in this phase gives -1, which IsPageLastPage treats like "before the
            // first page": true only when no page of the phase is displayable.
            int pageIndex = Pages.IndexOf(page);
            return IsPageLastPage(pageIndex);
        }

        /// <summary>
        /// Signal that the user has canceled the installation.
        /// </summary>
        public void Canceled()
        {
            // Requires a page to have been entered; with CurrentPage still -1 the indexer throws.
            Pages[CurrentPage].OnCanceled();
        }

        /// <summary>
        /// Skips the pages and go to the next one
        /// </summary>
        public void SkipPage()
        {
            // Advances only when the page agrees to be skipped; a refused skip leaves the page and
            // buttons unchanged.
            if (Pages[CurrentPage].TrySkip())
            {
                HandleNext();
            }
        }

        #region Navigation

        /// <summary>
        /// Setup button configuration.
        /// </summary>
        protected void InitializeButtonConfiguration()
        {
            NavigationPanel.EnableNext = true;
            NavigationPanel.EnableBack = true;
            NavigationPanel.VisibleBack = true;
            NavigationPanel.VisibleFinish = false;
        }

        /// <summary>
        /// Called when the phase is started, before the first page is entered.
        /// </summary>
        protected virtual void OnPhaseEnter()
        {
        }

        /// <summary>
        /// Indicates whether there are pages in the current navigation phase.
        /// </summary>
        public bool HasPages 
        { 
            get 
            {
                return Pages.Count > 0;
            }
        }

        /// <summary>
        /// Callback that forwards the call to the containing page and potentially triggers page navigation.
        /// </summary>
        /// <param name="sender">Event sender (unused)</param>
        /// <param name="e">Event arguments (unused</param>
        private void m_navigationPanel_Back(object sender, System.EventArgs e)
        {
            HandleBack();
        }

        private void HandleBack()
        {
            // A page-specific Next caption lasts only while that page is active, so it is reset
            // before any navigation.
            if(m_nextButtonTextChanged)
            {
                NavigationPanel.ResetNextText();
                m_nextButtonTextChanged = false;
            }
            // A page that handles Back itself keeps control (for example an inner step) and no
            // page change happens here; only the Back button visibility is recomputed.
            if (Pages[CurrentPage].HandleNavigationBack)
            {
                Pages[CurrentPage].BackRequested();

                if (IsCurrentPageFirstPage() && Pages[CurrentPage].IsFirstPageInWizard)
                {
                    NavigationPanel.VisibleBack = false;
                }
                else
                {
                    NavigationPanel.VisibleBack = true;
                }

            }
            else
            {
                // Handlers are detached before moving so the page being left can no longer change
                // buttons or request navigation.
                Pages[CurrentPage].OnLeave(new DefaultPageChangedContext(OriginOfChange.Back));
                Pages[CurrentPage].ValidChanged -= page_ValidChanged;
                Pages[CurrentPage].ChangePageRequest -= page_ChangePageRequest;
                Pages[CurrentPage].ButtonsConfigurationChanged -= page_ButtonsConfigurationChanged;
                Pages[CurrentPage].ChangeNextButtonText -= page_ChangeNextButtonText;
                Pages[CurrentPage].ChangeCurrentPhaseText -= page_ChangeCurrentPhaseText;
                // Clears the flag in case a ChangePageRequest during OnEnter led back to here, so
                // the next entered page configures its buttons normally.
                m_changePageRequestTriggered = false;
                NavigateBack();
            }
        }

        /// <summary>
        /// Callback that forwards the call to the containing page and potentially triggers page navigation.
        /// </summary>
        /// <param name="sender">Event sender (unused)</param>
        /// <param name="e">Event arguments (unused</param>
        private void m_navigationPanel_Next(object sender, System.EventArgs e)
        {
            HandleNext();
        }

        private void HandleNext()
        {
            if(m_nextButtonTextChanged)
            {
                NavigationPanel.ResetNextText();
                m_nextButtonTextChanged = false;
            }
            // Like Back, a page may consume Next itself without leaving the page.
            if (Pages[CurrentPage].HandleNavigationNext)
            {
                Pages[CurrentPage].NextRequested();
                if (IsCurrentPageFirstPage() && Pages[CurrentPage].IsFirstPageInWizard)
                {
                    NavigationPanel.VisibleBack = false;
                }
                else
                {
                    NavigationPanel.VisibleBack = true;
                }
            }
            else
            {
                // OnLeave runs before the validity check so the page can validate (or update
                // IsValid) on leave; an invalid page stays current with its handlers still
                // attached.
                Pages[CurrentPage].OnLeave(new DefaultPageChangedContext(OriginOfChange.Next));
                if (!Pages[CurrentPage].IsValid)
                {
                    return;
                }

                Pages[CurrentPage].ValidChanged -= page_ValidChanged;
                Pages[CurrentPage].ChangePageRequest -= page_ChangePageRequest;
                Pages[CurrentPage].ButtonsConfigurationChanged -= page_ButtonsConfigurationChanged;
                Pages[CurrentPage].ChangeNextButtonText -= page_ChangeNextButtonText;
                Pages[CurrentPage].ChangeCurrentPhaseText -= page_ChangeCurrentPhaseText;
                NavigateNext();
            }
        }

        /// <summary>
        /// Leave the current page and goes to the next page
        /// </summary>
        private void NavigateNext()
        {
            // Ends the phase instead of moving when no later page is displayable, so CurrentPage
            // never passes the last displayable page.
            if (IsCurrentPageLastPage())
            {
                OnPhaseEnded(new System.EventArgs());
            }
            else
            {
                CurrentPage++;

                // Hidden pages are skipped recursively; recursion depth is at most the number of
                // consecutive hidden pages.
                if(!Pages[CurrentPage].ShouldPageBeDisplayed())
                {
                    NavigateNext();
                }
                else
                {
                    EnterCurrentPage(new DefaultPageChangedContext(OriginOfChange.Next));
                }
            }
        }

        /// <summary>
        /// Leave the current page and goes to the previous page
        /// </summary>
        private void NavigateBack()
        {
            // Back from index 0 is logged instead of thrown so a stray Back click cannot break the
            // wizard.
            if (CurrentPage == 0)
            {
                Exception argumentOutOfRangeException = new ArgumentOutOfRangeException(messagePageOutOfRange);
                InstallerLogger.Instance.Error("Tried to navigate back from the first page", argumentOutOfRangeException);
                return;
            }
            else
            {
                CurrentPage--;
                // If every earlier page is hidden, recursion reaches index 0 and hits the logged
                // error above, leaving CurrentPage at 0 without entering a page.
                if (!Pages[CurrentPage].ShouldPageBeDisplayed())
                {
                    NavigateBack();
                }
                else
                {
                    EnterCurrentPage(new DefaultPageChangedContext(OriginOfChange.Back));
                }
            }
        }

        /// <summary>
        /// Fire event to update the UI with a new phase header text, with a 1-n index based of the containing page.
        /// </summary>
        /// <param name="e">Phase index, starting with 1</param>
        protected virtual void OnChangeCurrentPhaseText(EventArgs<KeyValuePair<int, string>> e)
        {
            var handler = ChangePhaseText;
            if (handler != null) 
                handler(this, e);
        }

        /// <summary>
        /// Fire event for changing what documentation should be displayed for this specific page. 
        /// </summary>
        /// <param name="e">Change page help EventArgs which contains information if and how documentation for the current page should be displayed.</param>
        protected virtual void OnChangePageHelp(ChangePageHelpEventArgs e)
        {
            var handler = ChangePageHelp;
            if (handler != null) 
                handler(this, e);
        }

        /// <summary>
        /// Fire page changed event to notify about change of current page.
        /// </summary>
        /// <param name="pageChangedEventArgs">EventArgs for the page changed event.</param>
        protected void OnPageChanged(PageChangedEventArgs pageChangedEventArgs)
        {
            EventHandler<PageChangedEventArgs> handler = PageChanged;
            if (handler != null) 
                handler(this, pageChangedEventArgs);
        }

        /// <summary>
        /// Fire page ended event to indicate to the PhaseControl that the phase has ended.
        /// </summary>
        /// <param name="eventArgs">EventArgs for the phase ended event.</param>
        protected void OnPhaseEnded(System.EventArgs eventArgs)
        {
            // Detached before raising PhaseEnded so a handler that starts the next phase cannot
            // have its clicks also routed to this phase.
            NavigationPanel.Next -= m_navigationPanel_Next;
            NavigationPanel.Back -= m_navigationPanel_Back;

            EventHandler<System.EventArgs> handler = PhaseEnded;
            if (handler != null) 
                handler(this, eventArgs);
        }

        /// <summary>
        /// Should only be enabled when there are pages after the page at a given index that should be displayed.
        /// </summary>
        /// <param name="pageIndex">pageIndex to check</param>
        /// <returns>True if pageIndex is the last visible page, False if there are pages to be displayed after the page at pageIndex.</returns>
        private bool IsPageLastPage(int pageIndex)
        {
            // With -1 the loop scans every page, so an unknown page or an empty phase counts as
            // last only when nothing is displayable.
            if (pageIndex == Pages.Count - 1)
            {
                return true;
            }
            else
            {
                for (int i = pageIndex + 1; i < Pages.Count; i++)
                {
                    if(Pages[i].ShouldPageBeDisplayed())
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Should only be enabled when there are pages after CurrentPage that should be displayed.
        /// </summary>
        /// <returns>True if CurrentPage is the last visible page, False otherwise.</returns>
        private bool IsCurrentPageLastPage()
        {
            return IsPageLastPage(CurrentPage);
        }

        /// <summary>
        /// Should only be enabled when there are pages before CurrentPage that should be displayed
        /// </summary>
        /// <returns>True if CurrentPage is the first visible page, False otherwise.</returns>
        private bool IsCurrentPageFirstPage()
        {
            // Index 0 counts as first even when page 0 itself is hidden; otherwise a page is first
            // when every earlier page is hidden, e.g. pages 0 and 1 hidden makes page 2 first.
            if (CurrentPage == 0)
            {
                return true;
            }
            else
            {
                for (int i = CurrentPage - 1; i >= 0; i--)
                {
                    if(Pages[i].ShouldPageBeDisplayed())
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// When entering a new page call its OnEnter and setting up needed events.
        /// </summary>
        /// <param name="context">Information about the context page entering. 
        /// It contains information if it is coming from Back or Next events, and if the session is a reconfig session</param>
        private void EnterCurrentPage(IPageChangedContext context)
        {
            // Marks that OnEnter is in progress so page_ChangePageRequest can tell a redirect
            // raised during OnEnter from a later one.
            m_callingOnEnter = true;
            Pages[CurrentPage].ValidChanged += page_ValidChanged;
            Pages[CurrentPage].ChangePageRequest += page_ChangePageRequest;
            Pages[CurrentPage].ButtonsConfigurationChanged += page_ButtonsConfigurationChanged;
            Pages[CurrentPage].ChangeNextButtonText += page_ChangeNextButtonText;
            Pages[CurrentPage].ChangeCurrentPhaseText += page_ChangeCurrentPhaseText;

            // OnEnter may raise ChangePageRequest synchronously, which navigates away and enters
            // another page before this call returns.
            Pages[CurrentPage].OnEnter(context);
            OnChangePageHelp(new ChangePageHelpEventArgs(Pages[CurrentPage], null));

            // When OnEnter redirected, the page now current has already configured buttons and
            // raised PageChanged; repeating it here would report a second change.
            if (m_changePageRequestTriggered)
            {
                m_changePageRequestTriggered = false;
                m_callingOnEnter = false;
            }
            else
            {
                m_changePageRequestTriggered = false;
                m_callingOnEnter = false;
                NavigationPanel.EnableBack = Pages[CurrentPage].EnableBackButton;

                if(!Pages[CurrentPage].EnableCancelButton)
                {
                    // Cancel is only disabled here, never re-enabled, so one page's disabled
                    // Cancel carries over until ButtonsConfigurationChanged sets it.
                    NavigationPanel.EnableCancel = false;
                }
                //Finish may already have been enabled and we don't want to disable it.
                OnPageChangedNavigationButtonsConfiguration();

                if (!Pages[CurrentPage].IsValid)
                {
                    // Applied after the override above, which enables Next, so an invalid page
                    // ends with Next disabled and its tooltip shown.
                    NavigationPanel.EnableNext = Pages[CurrentPage].IsValid;
                    NavigationPanel.ToolTipNextLanguageTag = Pages[CurrentPage].ToolTipNextButtonLanguageTag;
                }

                OnPageChanged(new PageChangedEventArgs(Pages[CurrentPage]));
            }
        }

        private void page_ChangeNextButtonText(object sender, EventArgs<string> e)
        {
            m_nextButtonTextChanged = true;
            NavigationPanel.SetTextOnNextButton(e.Value);
        }

        private void page_ChangeCurrentPhaseText(object sender, EventArgs<string> e)
        {
            Page page = sender as Page;
            if(page == null)
            {
                return;
            }
            
            // The phase index comes from the sending page, not CurrentPage, so text raised by a
            // page is reported with its own index.
            OnChangeCurrentPhaseText(new EventArgs<KeyValuePair<int, string>>(new KeyValuePair<int, string>(page.PhaseIndex, e.Value)));
        }

        /// <summary>
        /// Called to update navigation buttons accordingly when OnEnter is called.
        /// </summary>
        protected virtual void OnPageChangedNavigationButtonsConfiguration()
        {
            // Next is enabled on every entry here; EnterCurrentPage disables it again afterwards
            // for an invalid page.
            NavigationPanel.EnableNext = true;
            NavigationPanel.VisibleBack = !IsCurrentPageFirstPage();
        }

        /// <summary>
        /// Update button configurations after page entering and after a Back or Next page request.
        /// </summary>
        /// <param name="sender">Event sender (unused)</param>
        /// <param name="e">Event arguments (unused</param>
        private void page_ButtonsConfigurationChanged(object sender, System.EventArgs e)
        {
            NavigationPanel.EnableBack = Pages[CurrentPage].EnableBackButton;
            NavigationPanel.EnableCancel = Pages[CurrentPage].EnableCancelButton;
            NavigationPanel.EnableSkip = Pages[CurrentPage].EnableSkipButton;
            NavigationPanel.VisibleSkip = Pages[CurrentPage].ShowSkipButton;
        }

        /// <summary>
        /// Update Next button status on validation changed event.
        /// </summary>
        /// <param name="sender">Event sender (unused)</param>
        /// <param name="e">Event arguments</param>
        private void page_ValidChanged(object sender, ValidChangedEventArgs e)
        {
            NavigationPanel.EnableNext = e.IsValid;
            NavigationPanel.ToolTipNextLanguageTag = e.ToolTipNextButtonLanguageTag;
        }

        /// <summary>
        /// Change page request
        /// </summary>
        /// <param name="sender">Event sender (unused)</param>
        /// <param name="e">Event arguments</param>
        private void page_ChangePageRequest(object sender, ChangePageRequestEventArgs e)
        {
            // A request already acted on is ignored, so the same args cannot move the wizard
            // twice.
            if(e.Handled)
            {
                return;
            }

            // Records the redirect only when it happens during OnEnter; afterwards
            // m_callingOnEnter is false and the flag stays false.
            m_changePageRequestTriggered = m_callingOnEnter; 

            switch (e.DirectionOfChange)
            {
                case OriginOfChange.Next:
                    HandleNext();
                    break;
                case OriginOfChange.Back:
                    HandleBack();
                    break;
                default:
                    break;
            }
            // Marked handled after navigating so the same request is not acted on again by any
            // other subscriber.
            e.Handled = true;
        }
        #endregion
    }
}
