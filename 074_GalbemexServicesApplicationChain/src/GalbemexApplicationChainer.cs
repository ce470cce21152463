using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using Microsoft.Deployment.WindowsInstaller;
using Galbemex.Services.ApplicationChainer.Pages;
using Galbemex.Services.Installer.EmbeddedUI;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using Page = Galbemex.Services.Installer.EmbeddedUI.Base.Page;

namespace Galbemex.Services.ApplicationChainer
{
    /// <summary>
    /// Installs and uninstalls a chain of packages as one installation: it shows the installer
    /// window with the chain's pages, and when the progress phase starts it runs the packages,
    /// reporting each to the progress page.
    /// </summary>
    public class GalbemexApplicationChainer
    {
        /// <summary>The exit code of a cancelled run (Windows Installer's ERROR_INSTALL_USEREXIT).</summary>
        public const int ExitCodeCancel = 1602;

        /// <summary>The exit code of a run in which a package failed (ERROR_INSTALL_FAILURE).</summary>
        public const int ExitCodeFailure = 1603;

        private Collection<ConfigurationPackage> m_components;
        private bool m_canceled;

        public GalbemexApplicationChainer()
        {
            ChainedPackages = new Collection<ConfigurationPackage>();
            ProgressPhases = new List<string>();
        }

        /// <summary>The packages of the chain, in install order.</summary>
        public Collection<ConfigurationPackage> ChainedPackages { get; private set; }

        /// <summary>The product code of the chain's application package.</summary>
        public Guid ApplicationGuid { get; set; }

        /// <summary>The chained msi package whose product code is ApplicationGuid, or null.</summary>
        public MSIConfigurationPackage ApplicationEntry
        {
            get { return ChainedPackages.OfType<MSIConfigurationPackage>().FirstOrDefault(package => package.ProductGuid == ApplicationGuid); }
        }

        /// <summary>The title of the installer window.</summary>
        public string Title { get; set; }

        /// <summary>The language tags of the phases shown at the top of the window.</summary>
        public List<string> ProgressPhases { get; private set; }

        /// <summary>Fills the packages this run works on; by default all chained packages.</summary>
        protected virtual void SetComponents(Collection<ConfigurationPackage> chainedPackages)
        {
            foreach (var package in ChainedPackages)
            {
                chainedPackages.Add(package);
            }
        }

        /// <summary>
        /// Fills the pages: change/repair/uninstall (an installed chain), package selection (not on a
        /// repair or an uninstall, whose actions that page has set), the components with their
        /// installed versions (a newer version installed), confirmation, progress and finish.
        /// </summary>
        protected virtual void SetPageSequence(IPageSequenceDefinition pageSequence)
        {
            pageSequence.PagesBeforeProgress.Add(new ChangeUninstallPage(m_components) { PageDisplayStrategy = new AnyPackageInstalledDisplayStrategy(m_components) });
            pageSequence.PagesBeforeProgress.Add(new PackageSelectionPage(m_components) { PageDisplayStrategy = new AllDisplayStrategies(new NotUninstallDisplayStrategy(), new NotRepairDisplayStrategy()) });
            pageSequence.PagesBeforeProgress.Add(new ComponentsSelection(m_components) { PageDisplayStrategy = new NewVersionOfAnyPackageInstalledDisplayStrategy(m_components) });
            pageSequence.PagesBeforeProgress.Add(new ConfirmationPage(m_components));
            pageSequence.ProgressPage = new ChainerProgressPage(m_components);
            pageSequence.PagesAfterProgress.Add(new FinishPage(m_components));
        }

        /// <summary>
        /// Runs the chainer on the calling (STA) thread with the command line's NAME=VALUE properties
        /// and returns its exit code.
        /// </summary>
        public int Run(string[] arguments)
        {
            InstallProperties.Instance.Initialize(new ChainerSession(arguments));
            Translator.Instance.Initialize(GetType().Assembly);
            m_components = new Collection<ConfigurationPackage>();
            SetComponents(m_components);
            var pageSequence = new ChainerPageSequenceDefinition();
            SetPageSequence(pageSequence);

            var application = new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            var navigationPanel = new NavigationPanel();
            var installStartEvent = new ManualResetEvent(false);
            var pageManager = new PageManager(pageSequence, navigationPanel, installStartEvent, new AutoResetEvent(false));
            // The chain's own progress phase, which keeps Cancel disabled while packages run.
            pageManager.NavigationPhases[1] = new ChainerProgressPhase(navigationPanel, new Collection<Page> { pageSequence.ProgressPage.Page }, installStartEvent);
            var window = new MainWindow(navigationPanel, ProgressPhases);
            window.Initialize(Title);
            pageManager.PageChanged += (sender, e) => window.PageChanged(e.NewPage);
            pageManager.ChangePhaseText += (sender, e) => window.ChangePhaseText(e.Value.Key, e.Value.Value);
            pageManager.Canceled += (sender, e) => { m_canceled = true; application.Shutdown(); };
            pageManager.Finish += (sender, e) => application.Shutdown();

            var handler = new ChainerProcessMessageHandler(pageSequence.ProgressPage);
            new Thread(() =>
            {
                installStartEvent.WaitOne();
                RunPackages(m_components, handler);
                window.Dispatcher.Invoke(new Action(pageManager.InstallationProgressFinished));
            }) { IsBackground = true }.Start();

            pageManager.StartInstallation();
            application.Run(window);
            return m_canceled ? ExitCodeCancel : InstallProperties.Instance.SuccessfulInstallation ? 0 : ExitCodeFailure;
        }

        /// <summary>
        /// The packages to run: those to uninstall, last in the chain first, then those to install in
        /// chain order. Packages with any other action are not run.
        /// </summary>
        public static IList<ConfigurationPackage> GetPackagesInRunOrder(IEnumerable<ConfigurationPackage> packages)
        {
            var list = packages.ToList();
            return list.Where(package => package.Action == PackageAction.Uninstall).Reverse()
                .Concat(list.Where(package => package.Action == PackageAction.Install)).ToList();
        }

        /// <summary>
        /// Runs the packages in run order, setting each one's Status and reporting its start, end
        /// and failure to the handler. A cancelled package stops the chain; a failed one stops it
        /// when it breaks the chain for its action.
        /// </summary>
        public void RunPackages(IEnumerable<ConfigurationPackage> packages, IProcessMessageHandler handler)
        {
            foreach (var package in GetPackagesInRunOrder(packages))
            {
                bool install = package.Action == PackageAction.Install;
                Send(handler, InstallMessage.InstallStart, package);
                try
                {
                    if (install)
                    {
                        package.Install();
                    }
                    else
                    {
                        package.Uninstall();
                    }
                    package.Status = PackageStatus.Success;
                }
                catch (InstallCanceledException ex)
                {
                    InstallerLogger.Instance.Error("Package cancelled: " + package, ex);
                    package.Status = PackageStatus.Canceled;
                    m_canceled = true;
                    Send(handler, InstallMessage.Terminate, package);
                }
                catch (Exception ex)
                {
                    InstallerLogger.Instance.Error("Package failed: " + package, ex);
                    package.Status = PackageStatus.Fail;
                    Send(handler, InstallMessage.Error, package);
                }
                Send(handler, InstallMessage.InstallEnd, package);

                if (package.Status != PackageStatus.Success)
                {
                    InstallProperties.Instance.SuccessfulInstallation = false;
                    if (package.Status == PackageStatus.Canceled || (install ? package.BreakChainerInstall : package.BreakChainerUninstall))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>Shows a page only when every one of its strategies shows it.</summary>
        private class AllDisplayStrategies : IPageDisplayStrategy
        {
            private readonly IPageDisplayStrategy[] m_strategies;

            public AllDisplayStrategies(params IPageDisplayStrategy[] strategies)
            {
                m_strategies = strategies;
            }

            public bool ShouldPageBeDisplayed()
            {
                return m_strategies.All(strategy => strategy.ShouldPageBeDisplayed());
            }
        }

        private static void Send(IProcessMessageHandler handler, InstallMessage messageType, ConfigurationPackage package)
        {
            using (var record = new Record(1))
            {
                record[1] = package.ToString();
                handler.ProcessMessage(messageType, record, MessageButtons.OK, MessageIcon.None, MessageDefaultButton.Button1);
            }
        }
    }
}
