/*
 * Declares the progress page: it takes Windows Installer messages and an installation-finished
 * call, and exposes its Page, UI element, auto-advance flag and details-hiding flag.
 */
using System.Windows;
using Microsoft.Deployment.WindowsInstaller;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface IProgressPage
    {
        void ProcessMessage(InstallMessage messageType, Record record);

        void InstallationFinished();

        /// <summary>
        /// Returns the corresponding page
        /// </summary>
        Page Page { get; }

        bool ShowNextPageAutomatically { get; set; }

        UIElement UIElement { get; }

        bool HideDetails { get; set; }
    }
}
