using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;

using Galbemex.Services.Installer.EmbeddedUI.Base;
using Page = Galbemex.Services.Installer.EmbeddedUI.Base.Page;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages {
    /// <summary>
    /// <para>Page that allows you to provide an embedded user interface allowing the user to only watch a progress bar.<br />
    /// All of the work will be done in a different thread, so the user interface will not freeze while the installer is busy.</para>
    /// </summary>
    public partial class WorkerPage : Page {

        /// <summary>
        /// Default value for the language tag of the text in the progress bar.
        /// </summary>
        private const string defaultLanguageTagProgress = "VI_workerProgress";

        /// <summary>
        /// Wrapped threading class to make it easy to report to the user and run the work.
        /// </summary>
        private readonly BackgroundWorker m_workerThread;
        /// <summary>
        /// Used to determine whether the installer can proceed to the next page. Is set when the thread has finished working.
        /// </summary>
        private bool m_workFinishedSuccessfully;
        /// <summary>
        /// Property that is cleared when the page is left in the forward direction.
        /// </summary>
        private readonly string m_displayProperty;

        /// <summary>
        /// Gets or sets whether to go to the next page automatically after the work completes, the user will not see the OperationPercentage of the task very much then.
        /// </summary>
        public bool GoNextAutomatically { get; set; }

        /// <summary>
        /// Language tag for the static text before the OperationPercentage of the task that is performed. The task is always called 'Installing' in the installer.
        /// </summary>
        public string LanguageTagProgress
        {
            get
            {
                return Page.GetVRI(this.textBlockProgress);
            }
            set
            {
                Page.SetVRI(this.textBlockProgress, value);
            }
        }

        /// <summary>
        /// Gets the wrapped WPF progressbar for loading.
        /// </summary>
        public ProgressBar ProgressIndication
        {
            get
            {
                return this.progressBar;
            }
        }

        /// <summary>
        /// Gets the currently used culture for usage in the thread.
        /// </summary>
        private CultureInfo m_culture;

        /// <summary>
        /// Appends line to the textbox, a line break is automatically inserted.
        /// </summary>
        /// <param name="text">Text to append.</param>
        public void DisplayText(string text)
        {
            // The line break is added before the text. After OnEnterCore clears the box, the log
            // therefore starts with an empty line.
            this.textBoxMessages.Text += Environment.NewLine + text;
            this.textBoxMessages.ScrollToEnd();
        }

        /// <summary>
        /// Gets the wrapped textbox that allows you to show information to the end-user.
        /// </summary>
        public TextBox TextBoxMessages
        {
            get
            {
                return this.textBoxMessages;
            }
        }

        #region Events
        /// <summary>
        /// This event is thrown when the thread is started, any work you want to do should be in here. Please do not forget to check "CancellationPending" and cancel work when it returns true.
        /// </summary>
        public event EventHandler<DoWorkEventArgs> WorkerDoWork;
        /// <summary>
        /// This event is thrown when the user interface was handed control back over (works with threading), report progress to the user.
        /// If you wish to report to the user more information, use ProgressChangedEventArgs.UserState.
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs> WorkerProgressChanged;
        #endregion

        /// <summary>
        /// Creates the page and prepares the background worker that runs the work.
        /// </summary>
        /// <param name="displayProperty">Property that is cleared when leaving the page forward.</param>
        public WorkerPage(string displayProperty) {
            this.InitializeComponent();
            this.m_workerThread = new BackgroundWorker();
            this.m_workerThread.WorkerReportsProgress = true;
            this.m_workerThread.WorkerSupportsCancellation = true;
            this.m_workerThread.DoWork += m_workerThread_DoWork;
            this.m_workerThread.ProgressChanged += m_workerThread_ProgressChanged;
            this.m_workerThread.RunWorkerCompleted += m_workerThread_RunWorkerCompleted;
            this.m_workFinishedSuccessfully = false;
            this.m_displayProperty = displayProperty;
            // This must come after InitializeComponent, because the setter writes to
            // textBlockProgress.
            this.LanguageTagProgress = WorkerPage.defaultLanguageTagProgress;
        }

        /// <summary>
        /// Called when the page is entered; starts the work when the page is entered in the forward direction.
        /// </summary>
        protected override void OnEnterCore(IPageChangedContext context) {
            // Change the OperationPercentage to nothing to prevent confusion.
            this.progressBar.Value = 0.0;
            // The flag is reset so ValidatePageInput blocks Next until the run started by this
            // entry completes.
            this.m_workFinishedSuccessfully = false;
            this.progressBar.IsIndeterminate = true;
            this.textBoxMessages.Text = string.Empty;

            // Make sure that the library knows the culture to use of the thread.
            this.m_culture = Thread.CurrentThread.CurrentCulture;

            // Entering backward starts no work, so the bar stays indeterminate and Next stays
            // blocked.
            if (context.Direction == OriginOfChange.Next) {
                // Disable going back while the work is running.
                this.EnableBackButton = false;

                // Run the work asynchronously.
                this.m_workerThread.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Called when the page is left; clears the property when going forward and stops the work when going back.
        /// </summary>
        protected override void OnLeaveCore(IPageChangedContext context) {
            if (context.Direction == OriginOfChange.Next) {
                // Force the property to empty (since I might call it '<<GALBEMEX_LAST_LOCATION>>' but did not get back to that location).
                InstallProperties.Instance.SetProperty(this.m_displayProperty, string.Empty);
            }
            else if (context.Direction == OriginOfChange.Back) {
                // After having left the screen, let the user know we stop processing (might work a little like the continue with allowed errors).
                this.m_workerThread.CancelAsync();
            }
        }

        /// <summary>
        /// Validates the page when the next button is pressed.
        /// </summary>
        /// <returns>True if the installer can proceed to the next page</returns>
        protected override bool ValidatePageInput() {
            // This is false while the work runs and becomes true when RunWorkerCompleted has run.
            return this.m_workFinishedSuccessfully;
        }

        /// <summary>
        /// Called when the installation is cancelled.
        /// </summary>
        protected override void OnCanceledCore() {
            // Let the thread stop processing.
            this.m_workerThread.CancelAsync();
        }


        private void m_workerThread_DoWork(object sender, DoWorkEventArgs e) {
            //  Watch out for some bugs, such as not setting the culture in multiple threads.
            //  http://msdn.microsoft.com/en-us/library/system.globalization.cultureinfo.currentculture.aspx
            Thread.CurrentThread.CurrentCulture = this.m_culture;
            // The UI culture is taken from CurrentCulture, not from the UI thread's
            // CurrentUICulture.
            Thread.CurrentThread.CurrentUICulture = this.m_culture;

            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot make the call hit null.
            var evnt = this.WorkerDoWork;
            if (evnt != null)
                evnt(sender, e);
        }

        private void m_workerThread_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            // ProgressChanged is raised on the thread that called RunWorkerAsync, the UI thread
            // here, so handlers may touch the controls directly.
            var evnt = this.WorkerProgressChanged;
            if (evnt != null)
                evnt(sender, e);
        }

        /// <summary>
        /// Work completed either because of cancellation or because the work finished. If there is an error, the error is logged and the installer goes back to the previous page.
        /// </summary>
        private void m_workerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Fill to show everything as completed before we go to the next page.
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, new Action(() => {
                this.progressBar.IsIndeterminate = false;
                this.progressBar.Value = 100.0;
                // This flag is set for every outcome, including error and cancellation.
                this.m_workFinishedSuccessfully = true;
                if (e.Error != null) {
                    InstallerLogger.Instance.Error("Exception in the Worker Page, running the payload", e.Error);
                    if (e.Error is Microsoft.Deployment.WindowsInstaller.InstallCanceledException) {
                        // Rethrowing inside the Dispatcher callback lets an installer cancellation
                        // surface on the UI thread instead of sending the user back a page like
                        // other errors do.
                        throw e.Error;
                    }
                    else {
                        // Any other error sends the user back after it is logged.
                        this.GoToPrevious();
                    }
                }
                else if (!e.Cancelled) {
                    // When moving on automatically, the back button stays disabled on this page.
                    if (this.GoNextAutomatically) {
                        this.GoToNext();
                    }
                    else {
                        this.EnableBackButton = true;

                        // Next is only re-evaluated through ValidatePageInput when the page raises
                        // this notification.
                        this.RaiseValidChangedIfChanged();
                    }
                }
            }));
        }
    }
}
