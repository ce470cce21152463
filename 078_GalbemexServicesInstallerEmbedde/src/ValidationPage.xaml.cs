using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using Galbemex.Services.PlatformValidator.Core;
using Galbemex.Services.PlatformValidator.Core.Diagnostics;
using Page = Galbemex.Services.Installer.EmbeddedUI.Base.Page;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages
{
    /// <summary>
    /// Interaction logic for ValidationPage.xaml.
    /// </summary>
    public partial class ValidationPage : Page
    {
        /// <summary>
        /// These defaults are resource keys, not display text. The setters below attach them to the
        /// controls through SetVRI. The please-wait key is kept as a plain string for the window
        /// that is built later.
        /// </summary>
        private const string defaultLanguageTagHeader = "VI_ValidationPage_Header";
        private const string defaultLanguageTagRepair = "VI_ValidationPage_Repair";
        private const string defaultLanguageTagDetect = "VI_ValidationPage_Detect";
        private const string defaultLanguageTagSimplified = "VI_simplified";
        private const string defaultLanguageTagAll = "VI_all";
        private const string defaultLanguageTagPleaseWait = "VI_ValidationPage_PleaseWait";

        /// <summary>
        /// This folder name is relative to the MSI directory. It is used when the MSI property
        /// gives no issues path.
        /// </summary>
        private const string defaultPath = "Issues";
        private ValidatorManager m_validatorManager;
        /// <summary>
        /// Fixed at construction. PreInitialization uses it only when the MSI property value is
        /// empty.
        /// </summary>
        private readonly string m_issuesPath;
        /// <summary>
        /// Kept so the Loaded handler can read the navigation direction when deciding to move on by
        /// itself.
        /// </summary>
        private IPageChangedContext m_enterContext;
        /// <summary>
        /// Set only once a ValidatorManager exists. Until then ValidatePageInput refuses the page.
        /// </summary>
        private bool m_validatorManagerIsReady;
        private PleaseWaitWindow m_pleasWait;
        /// <summary>
        /// Reset on every rebuild of the list, so only the first detection that finishes selects a
        /// row.
        /// </summary>
        private bool m_firstIssueSelected;
        private readonly HashSet<BackgroundWorker> m_pendingDetections = new HashSet<BackgroundWorker>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationPage"/> class.
        /// </summary>
        public ValidationPage()
            : this(defaultPath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationPage" /> class.
        /// </summary>
        /// <param name="path">The path where the issues are located.</param>
        public ValidationPage(string path)
        {
            // Must run before the language tag setters below, because they write to the named
            // controls this call creates.
            this.InitializeComponent();
            this.m_issuesPath = Path.Combine(InstallProperties.Instance.MsiDirectoryPath, path);

            this.MsiPropertyNameIssuesPath = "VI_VALIDATIONPAGE_ISSUESPATH";
            // An empty list means every issue is shown and counted, not none.
            this.IssuesIdToBeDisplayed = new List<string>();

            this.LanguageTagHeader = defaultLanguageTagHeader;
            this.LanguageTagDetectButton = defaultLanguageTagDetect;
            this.LanguageTagRepairButton = defaultLanguageTagRepair;
            this.LanguageTagAll = defaultLanguageTagAll;
            this.LanguageTagSimplified = defaultLanguageTagSimplified;
            this.LanguageTagPleaseWait = defaultLanguageTagPleaseWait;
        }

        /// <summary>
        /// Gets or sets the name of the Msi Property that may contain an alternative path to the issues path.
        /// </summary>
        /// <value>
        /// The name of the MSI property name issues path.
        /// </value>
        public string MsiPropertyNameIssuesPath { get; set; }

        /// <summary>
        /// Gets or sets the issues id to be displayed.
        /// </summary>
        /// <value>
        /// The issues id to be displayed.
        /// </value>
        public ICollection<string> IssuesIdToBeDisplayed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the wizard should go to the next page if all issues were solved.
        /// </summary>
        /// <value>
        /// <c>true</c> if [go to next if success]; otherwise, <c>false</c>.
        /// </value>
        public bool GoToNextIfSuccess { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the end user can skip this installation page if there is an error.
        /// </summary>
        /// <value>
        /// <c>true</c> if [skip if error]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableNextIfOneIssueFailed { get; set; }

        /// <summary>
        /// Gets the repair button.
        /// </summary>
        /// <value>
        /// The repair button.
        /// </value>
        public Button RepairButton
        {
            get
            {
                return this.buttonRepair;
            }
        }

        /// <summary>
        /// Gets the detect button.
        /// </summary>
        /// <value>
        /// The detect button.
        /// </value>
        public Button DetectButton
        {
            get
            {
                return this.buttonDetect;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [redirect logs].
        /// </summary>
        /// <value>
        /// <c>true</c> if [redirect logs]; otherwise, <c>false</c>.
        /// </value>
        public bool RedirectLogs { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [initialize asynchronous].
        /// </summary>
        /// <value>
        /// <c>true</c> if [initialize asynchronous]; otherwise, <c>false</c>.
        /// </value>
        public bool InitializeAsync { get; set; }

        /// <summary>
        /// Gets or sets the language tag for the header.
        /// </summary>
        /// <value>
        /// The language tag header.
        /// </value>
        public string LanguageTagHeader
        {
            get { return Page.GetVRI(this.textHeader); }
            set { Page.SetVRI(this.textHeader, value); }
        }

        /// <summary>
        /// Gets or sets the language tag for the detect button.
        /// </summary>
        /// <value>
        /// The language tag detect button.
        /// </value>
        public string LanguageTagDetectButton
        {
            get { return Page.GetVRI(this.buttonDetect); }
            set { Page.SetVRI(this.buttonDetect, value); }
        }

        /// <summary>
        /// Gets or sets the language tag for the repair button.
        /// </summary>
        /// <value>
        /// The language tag repair button.
        /// </value>
        public string LanguageTagRepairButton
        {
            get { return Page.GetVRI(this.buttonRepair); }
            set { Page.SetVRI(this.buttonRepair, value); }
        }

        /// <summary>
        /// Gets or sets the language tag simplified.
        /// </summary>
        /// <value>
        /// The language tag simplified.
        /// </value>
        public string LanguageTagSimplified
        {
            get { return Page.GetVRI(this.buttonSimplified); }
            set { Page.SetVRI(this.buttonSimplified, value); }
        }

        /// <summary>
        /// Gets or sets the language tag all.
        /// </summary>
        /// <value>
        /// The language tag all.
        /// </value>
        public string LanguageTagAll
        {
            get { return Page.GetVRI(this.buttonAll); }
            set { Page.SetVRI(this.buttonAll, value); }
        }

        /// <summary>
        /// Gets or sets the language tag please wait.
        /// </summary>
        /// <value>
        /// The language tag please wait.
        /// </value>
        public string LanguageTagPleaseWait { get; set; }

        /// <summary>
        /// Called when [enter core].
        /// This method will be called from the embedded UI.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void OnEnterCore(IPageChangedContext context)
        {
            // Only IOException is caught here. Any other failure while creating the manager
            // propagates to the embedded UI.
            try
            {
                // On the async path this call returns only after the please-wait dialog closes,
                // because ShowDialog blocks.
                if (this.InitializeAsync)
                {
                    this.InitializeValidationManagerAsync();
                }
                else
                {
                    this.InitializeValidationManager();
                }

                // Not reached when initialization throws, so the stored context then stays as it
                // was.
                this.m_enterContext = context;
            }
            catch (IOException ex)
            {
                InstallerLogger.Instance.Error("Exception loading validation manager", ex);
            }
        }

        /// <summary>
        /// Called when [leave core].
        /// This method will be called from the embedded UI.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void OnLeaveCore(IPageChangedContext context)
        {
            this.m_pendingDetections.Clear();
            // The manager is null when initialization failed or has not yet completed.
            if (this.m_validatorManager != null)
            {
                this.m_validatorManager.Dispose();
            }
        }

        /// <summary>
        /// Called when [canceled core].
        /// This method will be called from the embedded UI.
        /// </summary>
        protected override void OnCanceledCore()
        {
            if (this.m_validatorManager != null)
            {
                this.m_validatorManager.Dispose();
            }
        }

        /// <summary>
        /// Validates the page input.
        /// This method will be called from the embedded UI.
        /// </summary>
        /// <returns>A <see cref="bool"/> value indicating if the input is valid or not.</returns>
        protected override bool ValidatePageInput()
        {
            // Keeps the page blocked while there is no manager, for example after an IOException
            // or a failed background load.
            if (!this.m_validatorManagerIsReady)
            {
                return false;
            }

            // An issue counts as failed when its state is anything other than Success, Repaired
            // included, and it is either listed in IssuesIdToBeDisplayed or that list is empty.
            if (this.DisableNextIfOneIssueFailed && this.m_validatorManager.Issues.Count(i => (i.State != IssueState.Success && this.IssuesIdToBeDisplayed.Contains(i.Id)) || (this.IssuesIdToBeDisplayed.Count < 1 && i.State != IssueState.Success)) > 0)
            {       // validation failed
                return false;
            }

            return true;
        }

        private void InitializeValidationManager()
        {
            string path = this.PreInitialization();

            this.m_validatorManager = ValidatorManager.Create(path);

            this.PostInitialization();
        }

        /// <summary>
        /// Creates the manager on a worker thread while a modal please-wait window is shown.
        /// </summary>
        private void InitializeValidationManagerAsync()
        {
            string path = this.PreInitialization();

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

            // The UI thread's culture travels with the arguments so the worker can apply it. The
            // worker thread does not take it on by itself.
            bw.RunWorkerAsync(new InitializeValidationManagerArguments(path, Thread.CurrentThread.CurrentCulture));

            this.m_pleasWait = new PleaseWaitWindow(this.LanguageTagPleaseWait);

            // Setting Owner throws while the main window is not available. The dialog is then
            // shown without an owner.
            try
            {
                this.m_pleasWait.Owner = Application.Current.MainWindow;
            }
            catch (InvalidOperationException)
            {
                // object not yet loaded. Nothing to do at this time
            }

            // ShowDialog blocks until the completion handler closes the window, so the worker has
            // to be started before this line.
            this.m_pleasWait.ShowDialog();
        }

        private string PreInitialization()
        {
            // An empty property value falls back to the default issues folder. Any other value is
            // used exactly as given.
            string path = InstallProperties.Instance.GetProperty(this.MsiPropertyNameIssuesPath);
            if (path == string.Empty)
            {
                path = this.m_issuesPath;
            }

            if (this.RedirectLogs)
            {
                Sys.SetExternalLogger(InstallerLogger.Instance);
            }

            return path;
        }

        private void PostInitialization()
        {
            this.m_validatorManagerIsReady = true;
        }

        /// <summary>
        /// This is static and runs on a worker thread, so it must not touch page controls.
        /// </summary>
        private static void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            InitializeValidationManagerArguments args = e.Argument as InitializeValidationManagerArguments;
            if (args == null)
            {
                throw new ArgumentException("Arguments for initializing the Validator Manager are not set !");
            }

            // Both settings come from the caller's CurrentCulture. The caller's CurrentUICulture
            // is not carried over.
            Thread.CurrentThread.CurrentCulture = args.CurrentCulture;
            Thread.CurrentThread.CurrentUICulture = args.CurrentCulture;
            e.Result = ValidatorManager.Create(args.Path);
        }

        /// <summary>
        /// Runs on the UI thread, because the worker was started from it.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.m_pleasWait.Dispatcher.Invoke(new Action(() => this.m_pleasWait.Close()));

            // On failure the ready flag stays false, so ValidatePageInput keeps refusing the page.
            if (e.Error != null)
            {
                InstallerLogger.Instance.Error(e.Error.Message, e.Error);
                return;
            }

            ValidatorManager result = e.Result as ValidatorManager;

            if (result == null)
            {
                return;
            }

            this.m_validatorManager = result;

            this.PostInitialization();
        }

        /// <summary>
        /// Rebuilds the list from scratch. Each shown issue gets its row now and its status icon
        /// later, when its own detection finishes.
        /// </summary>
        private void GenerateIssues()
        {
            Cursor oldCursor = this.Cursor;
            this.Cursor = Cursors.Wait;

            this.m_firstIssueSelected = false;
            this.listIssues.Items.Clear();
            this.m_pendingDetections.Clear();

            try
            {
                foreach (Issue issue in this.m_validatorManager.Issues)
                {
                    if (this.IssuesIdToBeDisplayed.Count < 1 || this.IssuesIdToBeDisplayed.Contains(issue.Id))
                    {
                        BackgroundWorker bw = new BackgroundWorker();
                        bw.DoWork += new DoWorkEventHandler(IssueDetect_DoWork);
                        bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(IssueDetect_Completed);

                        // The completion handler runs on the UI thread only after this method
                        // returns, so the row added below will already exist when it looks for it.
                        this.m_pendingDetections.Add(bw);
                        bw.RunWorkerAsync(issue);

                        TextBlock tb = new TextBlock
                        {
                            Text = issue.Title,
                            TextWrapping = TextWrapping.Wrap,
                            VerticalAlignment = VerticalAlignment.Center,
                        };

                        // The Tag links the row to its issue. The completion handler finds the row
                        // by comparing this reference.
                        StackPanel panel = new StackPanel
                        {
                            Orientation = Orientation.Horizontal,
                            Tag = issue,
                        };
                        panel.Children.Add(tb);

                        this.listIssues.Items.Add(panel);
                    }
                }
            }
            finally
            {
                this.Cursor = oldCursor;
            }
        }

        /// <summary>
        /// Detection runs off the UI thread, with one worker per shown issue, all running at once.
        /// </summary>
        private static void IssueDetect_DoWork(object sender, DoWorkEventArgs e)
        {
            Issue issue = e.Argument as Issue;
            if (issue != null)
            {
                issue.Detect(null, false);
            }

            // The result is the same Issue object that was passed in, which lets the completion
            // handler match it to its row.
            e.Result = issue;
        }

        /// <summary>
        /// Rows removed by a later rebuild are no longer found, so a stale result is dropped.
        /// </summary>
        private void IssueDetect_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            bool lastDetection = this.m_pendingDetections.Remove(sender as BackgroundWorker) && this.m_pendingDetections.Count == 0;
            Issue issue = e.Result as Issue;
            if (issue == null)
            {
                return;
            }

            StackPanel panel = this.listIssues.Items.OfType<StackPanel>().FirstOrDefault(panel1 => panel1.Tag == issue);

            if (panel == null)
            {
                return;
            }

            Image img = new Image
            {
                Source = GetImage(issue.State),
                ToolTip = issue.State,
            };
            // The icon is inserted at index 0 so it sits left of the title. UpdateIssueDisplay
            // only changes Image children that already exist, so a row without an icon stays
            // without one.
            panel.Children.Insert(0, img);

            if (!this.m_firstIssueSelected && (issue.State != IssueState.Success || issue.State != IssueState.Repaired))
            {
                this.listIssues.SelectedItem = panel;
                this.m_firstIssueSelected = true;
            }

            if (lastDetection)
            {
                this.CheckGoToNext(this.m_enterContext);
            }
        }

        /// <summary>
        /// Repaired shares the success icon. Unknown states get the exclamation icon and are
        /// logged.
        /// </summary>
        private static ImageSource GetImage(IssueState state)
        {
            string imageName;
            switch (state)
            {
                case IssueState.Failed:
                    imageName = @"Resources/error_24x24.png";
                    break;
                case IssueState.Success:
                    imageName = @"Resources/check_mark_24x24.png";
                    break;
                case IssueState.NotDetected:
                    imageName = @"Resources/emark.PNG";
                    break;
                case IssueState.Repaired:
                    imageName = @"Resources/check_mark_24x24.png";
                    break;
                case IssueState.NotChecked:
                    imageName = @"Resources/qmark.PNG";
                    break;
                default:
                    imageName = @"Resources/emark.PNG";
                    InstallerLogger.Instance.Info("Not supported state for the issue", new NotImplementedException(string.Format("No support for state {0}.", state)));
                    break;
            }

            BitmapImage bi = new BitmapImage(new Uri(imageName, UriKind.Relative));
            return bi;
        }

        /// <summary>
        /// The page's validity depends on the issue states, which this click may change.
        /// </summary>
        private void ButtonDetectClick(object sender, RoutedEventArgs e)
        {
            this.DetectIssues();

            this.RaiseValidChangedIfChanged();
        }

        private void ButtonRepairClick(object sender, RoutedEventArgs e)
        {
            this.RepairIssues();

            this.RaiseValidChangedIfChanged();
        }

        /// <summary>
        /// Repair runs synchronously on the UI thread, one listed issue after another.
        /// </summary>
        private void RepairIssues()
        {
            IList itemList = this.GetItemList();

            foreach (StackPanel panel in itemList.OfType<StackPanel>())
            {
                Issue issue = panel.Tag as Issue;
                if (issue != null)
                {
                    issue.Repair(null, false);
                }

                this.UpdateIssueDisplay(panel, issue);
            }

            // The instruction boxes pick up the new states only when told to refresh.
            this.infoBoxAll.RefreshBinding();
            this.infoBoxSimplified.RefreshBinding();
        }

        /// <summary>
        /// Unlike the first pass, re-detection runs on the UI thread and holds it until every
        /// listed issue has been checked.
        /// </summary>
        private void DetectIssues()
        {
            IList itemList = this.GetItemList();

            foreach (object item in itemList)
            {
                StackPanel panel = item as StackPanel;
                if (panel == null)
                {
                    continue;
                }

                Issue issue = panel.Tag as Issue;
                if (issue != null)
                {
                    issue.Detect(null, false);
                }

                this.UpdateIssueDisplay(panel, issue);
            }

            this.infoBoxAll.RefreshBinding();
            this.infoBoxSimplified.RefreshBinding();
        }

        private IList GetItemList()
        {
            IList itemList = this.listIssues.Items;
            return itemList;
        }

        private void UpdateIssueDisplay(StackPanel panel, Issue issue)
        {
            foreach (Image img in panel.Children.OfType<Image>())
            {
                img.Source = GetImage(issue.State);
                img.ToolTip = issue.State;
            }
        }

        /// <summary>
        /// IsChecked in the XAML raises Checked while the page is still being built, before the
        /// info boxes declared after it have been assigned.
        /// </summary>
        private void ButtonSimplifiedChecked(object sender, RoutedEventArgs e)
        {
            try
            {
                this.infoBoxSimplified.Visibility = Visibility.Visible;
                this.infoBoxAll.Visibility = Visibility.Collapsed;
            }
            catch (NullReferenceException)
            {
                // The info boxes may not be loaded yet.
            }
        }

        /// <summary>
        /// buttonAll starts unchecked, so this handler only runs after construction has finished.
        /// </summary>
        private void ButtonAllChecked(object sender, RoutedEventArgs e)
        {
            this.infoBoxAll.Visibility = Visibility.Visible;
            this.infoBoxSimplified.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Every Loaded event rebuilds the list and starts new detections.
        /// </summary>
        private void ValidationPageLoaded(object sender, RoutedEventArgs e)
        {
            if (this.m_validatorManager == null)
            {
                return;
            }

            this.GenerateIssues();
            if (this.m_pendingDetections.Count == 0)
            {
                this.CheckGoToNext(this.m_enterContext);
            }
        }

        private void CheckGoToNext(IPageChangedContext context)
        {
            // Called once every detection worker of the current list has finished, so the issue
            // states read here are final.
            // Uses the same failure rule as ValidatePageInput. The page moves on only when no
            // issue counts as failed.
            if (this.GoToNextIfSuccess && this.m_validatorManager.Issues.Count(i => i.State != IssueState.Success && this.IssuesIdToBeDisplayed.Contains(i.Id) || (this.IssuesIdToBeDisplayed.Count < 1 && i.State != IssueState.Success)) == 0)
            {
                // The automatic move follows the direction of travel, so going Back onto this page
                // with every issue passed also moves past it.
                if (context.Direction == OriginOfChange.Next)
                {
                    this.GoToNext();
                }
                else if (context.Direction == OriginOfChange.Back)
                {
                    this.GoToPrevious();
                }
            }
        }
    }
}
