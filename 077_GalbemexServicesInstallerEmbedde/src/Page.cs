using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Use to declare a visual representation for a screen.
    /// Derive this class when implementing a new screen.
    /// </summary>
    [Serializable]
    [DefaultEvent("ValidChanged")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class Page : UserControl
    {
        /// <summary>
        /// Use this dependency property to declare a visible resource identifier for a certain page element.
        /// This property is required when automated testing is being used.
        /// </summary>
        public static readonly DependencyProperty VRIProperty =
            DependencyProperty.RegisterAttached("VRI", typeof(string), typeof(Page));

        /// <summary>
        /// Dependency property to associate the page with a title.
        /// </summary>
        public static readonly DependencyProperty TitleTextProperty =
           DependencyProperty.Register("TitleText", typeof(string), typeof(Page));

        /// <summary>
        /// Left out of serialization. A deserialized page does not run the constructor, so this
        /// stays null until the setter assigns a strategy.
        /// </summary>
        [NonSerialized]
        private IPageDisplayStrategy m_pageDisplayStrategy;

        /// <summary>
        /// Starts true, so the first RaiseValidChangedIfChanged raises ValidChanged only if
        /// validation returns false.
        /// </summary>
        private bool m_isValid = true;
        private bool m_enableBackButton = true;
        private bool m_enableCancelButton = true;
        private bool m_enableSkipButton = true;
        /// <summary>
        /// The skip button is enabled but hidden by default. It appears only after ShowSkipButton
        /// is set to true.
        /// </summary>
        private bool m_showSkipButton = false;
        private ProcessStartInfo m_pageHelpStartInfo = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="Page"/> class.
        /// </summary>
        public Page()
        {
            // Every page starts with the default display strategy, phase 1 and an empty Id until
            // the caller assigns its own.
            m_pageDisplayStrategy = new DefaultPageDisplayStrategy();
            PhaseIndex = 1;
            Id = Guid.Empty;
        }

        /// <summary>
        /// Returns the Visible Resource Identifier 
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The visible resource identifier</returns>
        public static string GetVRI(DependencyObject element)
        {
            // Never returns null. A null element, an unset value or a non-string value all give an
            // empty string.
            return element != null
                        ? (element.GetValue(VRIProperty) as string) ?? string.Empty
                        : string.Empty;
        }

        /// <summary>
        /// Sets the Visible Resource Identifier to the control 
        /// </summary>
        /// <param name="element">The element to wich to assign the VRI.</param>
        /// <param name="value">The VRI value.</param>
        public static void SetVRI(DependencyObject element, string value)
        {
            // A null value is ignored instead of stored, so this cannot clear an existing VRI.
            // Unlike GetVRI, element must not be null.
            if (value != null)
            {
                element.SetValue(VRIProperty, value);
            }
        }

        /// <summary>
        /// <see cref="ValidChanged"/>
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<ValidChangedEventArgs> ValidChanged;

        /// <summary>
        /// <see cref="ChangePageRequest"/>
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<ChangePageRequestEventArgs> ChangePageRequest;

        /// <summary>
        /// <see cref="ButtonsConfigurationChanged"/>
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<EventArgs> ButtonsConfigurationChanged;

        /// <summary>
        /// <see cref="Entered"/>
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<PageEnteredEventArgs> Entered;

        /// <summary>
        /// <see cref="Left"/>
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<PageLeftEventArgs> Left;

        /// <summary>
        /// <see cref="Cancelled"/>
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<PageCancelledEventArgs> Cancelled;

        /// <summary>
        /// <see cref="Skipped"/>
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<EventArgs> Skipped;

        /// <summary>
        /// <see cref="Skipping"/>
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<SkippingEventArgs> Skipping;

        /// <summary>
        /// <see cref="ChangeNextButtonText"/>
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<EventArgs<string>> ChangeNextButtonText;

        /// <summary>
        /// <see cref="ChangeCurrentPhaseText"/>
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<EventArgs<string>> ChangeCurrentPhaseText;

        #region Page Properties

        /// <summary>
        /// Gets/sets a page display strategy.
        /// </summary>
        public IPageDisplayStrategy PageDisplayStrategy
        {
            get
            {
                return m_pageDisplayStrategy;
            }

            set
            {
                m_pageDisplayStrategy = value;
            }
        }

        /// <summary>
        /// Returns true if the page should be displayed, otherwise false.
        /// </summary>
        /// <returns>State of page visibility</returns>
        public bool ShouldPageBeDisplayed()
        {
            // Delegates entirely to the strategy, so a null strategy assigned through the property
            // makes this throw.
            return m_pageDisplayStrategy.ShouldPageBeDisplayed();
        }

        /// <summary>
        /// Gets whether the page has valid input. It:
        /// Executes page specific validation code once per call.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Each read reruns ValidatePageInput and refreshes the cached value without
                // raising ValidChanged. A later RaiseValidChangedIfChanged compares against this
                // refreshed value, so a change first observed here is never announced.
                m_isValid = ValidatePageInput();
                return m_isValid;
            }
        }
        
        /// <summary>
        /// Gets/sets the page identifier.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets/sets the phase index.
        /// </summary>
        public int PhaseIndex { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the eenable back button.
        /// </summary>
        public bool EnableBackButton
        {
            get { return m_enableBackButton; }
            set
            {
                m_enableBackButton = value;
                // Each of these setters raises ButtonsConfigurationChanged on every assignment,
                // even when the value does not change.
                OnButtonsConfigurationChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the enable cancel button.
        /// </summary>
        public bool EnableCancelButton
        {
            get { return m_enableCancelButton; }
            set
            {
                m_enableCancelButton = value;
                OnButtonsConfigurationChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the skip button is enaled.
        /// </summary>
        public bool EnableSkipButton
        {
            get { return m_enableSkipButton; }
            set
            {
                m_enableSkipButton = value;
                OnButtonsConfigurationChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the skip button is shown.
        /// </summary>
        public bool ShowSkipButton
        {
            get
            {
                return m_showSkipButton;
            }

            set
            {
                m_showSkipButton = value;
                OnButtonsConfigurationChanged();
            }
        }

        /// <summary>
        /// Gets or sets the language tag to be used to set the tooltip messages for the next button.
        /// </summary>
        public string ToolTipNextButtonLanguageTag { get; set; }

        /// <summary>
        /// Gets or sets the title text
        /// </summary>
        public string TitleText
        {
            get { return (string)GetValue(TitleTextProperty); }
            set { SetValue(TitleTextProperty, value); }
        }
        
        /// <summary>
        /// Gets or sets whether the navigation event will be handled by the page
        /// </summary>
        public bool HandleNavigationNext { get; set; }

        /// <summary>
        /// Gets or sets whether the back navigation event will be handled by the page.
        /// Back navigation event will not be invoked if this is set to <c>false</c>.
        /// </summary>
        public bool HandleNavigationBack { get; set; }
        #endregion

        /// <summary>
        /// Gets or sets whether the page is the first page to be displayed at the wizard.
        /// </summary>
        public bool IsFirstPageInWizard { get; set; }

        /// <summary>
        /// Called when the page is first entered. Raises the <see cref="Entered"/> event.
        /// </summary>
        /// <remarks>Not meant to be overriden, override OnEnterCore() instead.</remarks>
        /// <param name="context">The context for the page.</param>
        public void OnEnter(IPageChangedContext context)
        {
            // Order matters: the subclass core work runs first and Entered follows, so handlers
            // see the page already prepared. OnLeave and OnCanceled use the same order.
            OnEnterCore(context);
            RaiseEnteredEvent(this, new PageEnteredEventArgs { Context = context });
        }

        /// <summary>
        /// Called when the page is left. Raises the <see cref="Left"/> event.
        /// </summary>
        /// <remarks>Not meant to be overriden, override OnLeaveCore() instead.</remarks>        
        /// <param name="context">The context for the page.</param>
        public void OnLeave(IPageChangedContext context)
        {
            OnLeaveCore(context);
            RaiseLeftEvent(this, new PageLeftEventArgs { Context = context });
        }

        /// <summary>
        /// Called when the page is cancelled. Raises the <see cref="Cancelled"/> event.
        /// </summary>
        /// <remarks>Not meant to be overriden, override OnCanceledCore() instead.</remarks>
        public void OnCanceled()
        {
            OnCanceledCore();
            RaiseCancelledEvent(this, new PageCancelledEventArgs());
        }

        /// <summary>
        /// Tries to skip the page. Raises the <see cref="Skipping"/> event first, and then
        /// the <see cref="Skipped"/> event if the Skipping event is not canceled.
        /// </summary>
        /// <returns>True if the page skip succeeds. False otherwise.</returns>
        public bool TrySkip()
        {
            // Starts as not canceled. Any Skipping handler can set SkippingCanceled to veto the
            // skip.
            SkippingEventArgs args = new SkippingEventArgs(false);

            // skipping an event gives chance to cancel the operation
            RaiseSkippingEvent(this, args);
            // Skipped is raised only when no Skipping handler canceled, and the return value
            // mirrors that outcome.
            if (!args.SkippingCanceled)
            {
                // successful skipping => notify observers
                RaiseSkippedEvent(this, new EventArgs());
            }

            return !args.SkippingCanceled;
        }
        /// <summary>
        /// Is called when the user has signaled that he/she wants to proceed to the
        /// next Page (wizard). Typically this is the result of a "Next" button being
        /// clicked. <see cref="NextRequestedCore"/> should be overridden by
        /// page implementations to provide the desired behavior.
        /// Note: Not meant to be overriden.
        /// </summary>
        public void NextRequested()
        {
            // Non-virtual entry point. Subclasses change behavior only through NextRequestedCore.
            NextRequestedCore();
        }

        /// <summary>
        /// Is called when the user has signaled that he/she wants to proceed to the
        /// previous page (wizard). Typically this is the result of a "Back" button being
        /// clicked. <see cref="BackRequestedCore"/> should be overridden by
        /// page implementations to provide the desired behavior.
        /// Note: Not meant to be overriden.
        /// </summary>
        public void BackRequested()
        {
            BackRequestedCore();
        }
        #region Virtual Methods/events

        /// <summary>
        /// Override this method to perform page specific input validation.
        /// The implementation is expected to run relatively fast as it may be called very frequently.
        /// </summary>
        /// <seealso cref="IsValid"/>
        /// <returns>True if the input is valid, False otherwise</returns>
        protected virtual bool ValidatePageInput()
        {
            // The base page is always valid. Overrides may run on every IsValid read and every
            // RaiseValidChangedIfChanged call.
            return true;
        }

        /// <summary>
        /// Called when the page is first entered, before the <see cref="Entered"/> event is raised.
        /// </summary>
        /// <param name="context">The context for the page.</param>
        protected virtual void OnEnterCore(IPageChangedContext context)
        {
        }

        /// <summary>
        /// Called when the page is left, before the <see cref="Left"/> event is raised.
        /// </summary>
        /// <param name="context">The context for the page.</param>
        protected virtual void OnLeaveCore(IPageChangedContext context)
        {
        }
        
        /// <summary>
        /// Called when the page is cancelled, before the <see cref="Cancelled"/> event is raised.
        /// </summary>
        protected virtual void OnCanceledCore()
        {
        }

        /// <summary>
        /// Is called when the user has signaled that he/she wants to proceed to the
        /// next page-flow. Typically this is the result of a "Next" button being clicked.
        /// Page implementations should override this method to provide the desired behavior.
        /// </summary>
        protected virtual void NextRequestedCore()
        {
        }

        /// <summary>
        /// Is called when the user has signaled that he/she wants to proceed to the
        /// previous page-flow. Typically this is the result of a "Back" button being
        /// clicked. Page implementations should override this method to provide
        /// the desired behavior.
        /// </summary>
        protected virtual void BackRequestedCore()
        {
        }
        #endregion
        #region Support methods for preview page navigations.

        /// <summary>
        /// Raises <see cref="ValidChanged"/> if <see cref="IsValid"/> value
        /// is different from the previous value.
        /// </summary>
        protected void RaiseValidChangedIfChanged()
        {
            // Compares against the cached result from the last IsValid read or the last call here,
            // not against a freshly raised value.
            var isValid = ValidatePageInput();
            if (m_isValid == isValid) return;
            m_isValid = isValid;

            // The tooltip tag travels with the event so the receiver can update the Next button
            // tooltip together with its enabled state.
            OnValidChanged(new ValidChangedEventArgs(m_isValid) { ToolTipNextButtonLanguageTag = this.ToolTipNextButtonLanguageTag });
        }
        
        /// <summary>
        /// Notifies the page flowcontroller that the user wants
        /// to navigate to next page. Does the same as
        /// clicking the "Next" button.
        /// Can be used to implement "Next button" behavior.
        /// </summary>
        protected void GoToNext()
        {
            // Only raises ChangePageRequest. NextRequested is not called here; the flow controller
            // decides what happens next.
            OnChangePageRequest(new ChangePageRequestEventArgs(OriginOfChange.Next));
        }

        /// <summary>
        /// Notifies the page flowcontroller that the user wants
        /// to navigate to previous page. Similar to clicking the "Back" button.
        /// </summary>
        protected void GoToPrevious()
        {
            OnChangePageRequest(new ChangePageRequestEventArgs(OriginOfChange.Back));
        }

        /// <summary>
        /// Notifies to change the next button text.
        /// </summary>
        /// <param name="languageTag">The language tag to be used to set the text for the Next Button.</param>
        protected void SetNextButtonText(string languageTag)
        {
            OnChangeNextButtonText(new EventArgs<string>(languageTag));
        }

        /// <summary>
        /// Raises the <see cref="ChangePageRequest" /> event.
        /// </summary>
        /// <param name="e"><see cref="ChangePageRequestEventArgs"/> instance containing the event data.</param>
        protected virtual void OnChangePageRequest(ChangePageRequestEventArgs e)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            EventHandler<ChangePageRequestEventArgs> handler = ChangePageRequest;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="ValidChanged" /> event.
        /// </summary>
        /// <param name="e"><see cref="ValidChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnValidChanged(ValidChangedEventArgs e)
        {
            EventHandler<ValidChangedEventArgs> handler = ValidChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="ButtonsConfigurationChanged" /> event.
        /// </summary>
        protected virtual void OnButtonsConfigurationChanged()
        {
            EventHandler<EventArgs> handler = ButtonsConfigurationChanged;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raises the <see cref="ChangeNextButtonText" /> event.
        /// </summary>
        /// <param name="e"><see cref="EventArgs&lt;T&gt;" /> instance containing the event data.</param>
        protected virtual void OnChangeNextButtonText(EventArgs<string> e)
        {
            EventHandler<EventArgs<string>> handler = ChangeNextButtonText;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="ChangeCurrentPhaseText" /> event.
        /// </summary>
        /// <param name="e"><see cref="EventArgs&lt;T&gt;" /> instance containing the event data.</param>
        public virtual void OnChangeCurrentPhaseText(EventArgs<string> e)
        {
            // Public, unlike the other raisers, so code outside the page can raise
            // ChangeCurrentPhaseText on it.
            EventHandler<EventArgs<string>> handler = ChangeCurrentPhaseText;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion
        #region Event helpers

        private void RaiseEnteredEvent(object sender, PageEnteredEventArgs e)
        {
            // Each private raiser passes the given sender through unchanged and does nothing when
            // no handler is attached.
            EventHandler<PageEnteredEventArgs> handler = Entered;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        private void RaiseLeftEvent(object sender, PageLeftEventArgs e)
        {
            EventHandler<PageLeftEventArgs> handler = Left;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        private void RaiseCancelledEvent(object sender, PageCancelledEventArgs e)
        {
            EventHandler<PageCancelledEventArgs> handler = Cancelled;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        private void RaiseSkippedEvent(object sender, EventArgs e)
        {
            EventHandler<EventArgs> handler = Skipped;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        private void RaiseSkippingEvent(object sender, SkippingEventArgs e)
        {
            EventHandler<SkippingEventArgs> handler = Skipping;

            if (handler != null)
            {
                handler(sender, e);
            }
        }
        #endregion
    }
}
