using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using Microsoft.Deployment.WindowsInstaller;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI
{
    /// <summary>
    /// The embedded user interface that Windows Installer loads (DTF's IEmbeddedUI); a product's
    /// setup derives from it to give its pages. Initialize shows the installer window on its own STA
    /// thread and returns once the user starts the installation; the installation's messages then
    /// go through ProcessMessageHandler to the progress page, and Shutdown waits until the user
    /// leaves the last page.
    /// </summary>
    public abstract class GalbemexEmbeddedUI : IEmbeddedUI
    {
        private readonly ManualResetEvent m_installStartEvent = new ManualResetEvent(false);
        private readonly ManualResetEvent m_installExitEvent = new ManualResetEvent(false);
        private Application m_application;
        private MainWindow m_window;
        private PageManager m_pageManager;
        private IProcessMessageHandler m_messageHandler;
        private bool m_canceled;

        /// <summary>The title of the installer window.</summary>
        protected virtual string Title
        {
            get { return InstallProperties.Instance.GetProperty("ProductName"); }
        }

        /// <summary>The language tags of the phases shown at the top of the window.</summary>
        protected virtual List<string> ProgressPhases
        {
            get { return new List<string>(); }
        }

        /// <summary>The pages before, during and after the installation.</summary>
        protected abstract IPageSequenceDefinition CreatePageSequence();

        public bool Initialize(Session session, string resourcePath, ref InstallUIOptions internalUILevel)
        {
            // Basic, reduced and quiet installations keep Windows Installer's own user interface.
            if (((int)internalUILevel & 7) != (int)InstallUIOptions.Full)
            {
                return false;
            }

            InstallProperties.Instance.Initialize(new MSISession(session));
            var thread = new Thread(ShowWindow);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            // The user either starts the installation (the progress phase is entered) or leaves first.
            if (WaitHandle.WaitAny(new WaitHandle[] { m_installStartEvent, m_installExitEvent }) == 1)
            {
                throw new InstallCanceledException();
            }
            internalUILevel = InstallUIOptions.NoChange | InstallUIOptions.SourceResolutionOnly;
            return true;
        }

        public MessageResult ProcessMessage(InstallMessage messageType, Record messageRecord, MessageButtons buttons, MessageIcon icon, MessageDefaultButton defaultButton)
        {
            MessageResult result = m_messageHandler.ProcessMessage(messageType, messageRecord, buttons, icon, defaultButton);
            return m_canceled ? MessageResult.Cancel : result;
        }

        public void Shutdown()
        {
            m_window.Dispatcher.Invoke(new Action(m_pageManager.InstallationProgressFinished));
            m_installExitEvent.WaitOne();
        }

        private void ShowWindow()
        {
            try
            {
                Translator.Instance.Initialize(GetType().Assembly);
                IPageSequenceDefinition pageSequence = CreatePageSequence();
                m_application = new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
                var navigationPanel = new NavigationPanel();
                m_pageManager = new PageManager(pageSequence, navigationPanel, m_installStartEvent, new AutoResetEvent(false));
                m_window = new MainWindow(navigationPanel, ProgressPhases);
                m_window.Initialize(Title);
                m_messageHandler = new ProcessMessageHandler(pageSequence.ProgressPage, m_window);
                m_pageManager.PageChanged += (sender, e) => m_window.PageChanged(e.NewPage);
                m_pageManager.ChangePhaseText += (sender, e) => m_window.ChangePhaseText(e.Value.Key, e.Value.Value);
                m_pageManager.Canceled += (sender, e) => { m_canceled = true; m_application.Shutdown(); };
                m_pageManager.Finish += (sender, e) => m_application.Shutdown();
                m_pageManager.StartInstallation();
                m_application.Run(m_window);
            }
            catch (Exception ex)
            {
                InstallerLogger.Instance.Error("The installer window failed", ex);
                m_canceled = true;
            }
            finally
            {
                m_installExitEvent.Set();
            }
        }
    }
}
