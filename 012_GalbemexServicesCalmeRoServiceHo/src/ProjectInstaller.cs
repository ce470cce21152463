/*
 * Installs the program as a Windows service: InitializeComponent builds one installer that runs
 * the process under the LocalSystem account and another that names the service CalmeRoServiceHost,
 * gives it a display name and description, and sets it to start automatically, then adds both to
 * Installers.
 */
using System.Configuration.Install;
using System.ServiceProcess;

namespace Galbemex.Services.CalmeRo.Service.Host
{
    /// <summary>
    /// CalmeRo windows servive project installer, for installing the service.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private System.ComponentModel.IContainer components = null;
        private ServiceInstaller serviceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose call and only when it is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var serviceProcessInstaller = new ServiceProcessInstaller();
            this.serviceInstaller = new ServiceInstaller();

            serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
            serviceProcessInstaller.Password = null;
            serviceProcessInstaller.Username = null;

            serviceInstaller.Description = "The Host for the CalmeRo Service";
            serviceInstaller.DisplayName = "CalmeRo Service Host";
            serviceInstaller.ServiceName = "CalmeRoServiceHost";
            serviceInstaller.StartType = ServiceStartMode.Automatic;

            this.Installers.AddRange(new Installer[] { serviceProcessInstaller, serviceInstaller });
        }
        #endregion
    }
}
