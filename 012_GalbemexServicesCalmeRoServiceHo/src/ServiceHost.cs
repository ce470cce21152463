/*
 * Runs WCF endpoints inside the Windows service. OnStart closes any hosts left from a previous
 * start, adds TLS 1.1 and 1.2 to the allowed protocols, loads connection settings, starts the
 * component manager and the scheduler, then opens one WCF host for CalmeRoService and one for
 * DownloadService. OnStop closes both hosts through CloseService, which calls Abort when Close
 * throws on a faulted host.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceProcess;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Service.WCF;

namespace Galbemex.Services.CalmeRo.Service.Host
{
    /// <summary>
    /// CalmeRo windows service host.
    /// </summary>
    public class ServiceHost : ServiceBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.ServiceModel.ServiceHost m_serviceHost = null;
        private System.ServiceModel.ServiceHost m_downloadServiceHost = null;

        public ServiceHost()
        {
            // InitializeComponent sets ServiceName to the same name the installer registers.
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            LogManager.GetLogger("CalmeRo").Info("Starting the service");
            // Closing first keeps a repeated OnStart from leaving the earlier hosts open; a null
            // host is skipped, so the first start is unaffected.
            CloseService(this.m_serviceHost);
            CloseService(this.m_downloadServiceHost);

            // fixes security protocol error in .Net 4.5, missing Tls 1.1, Tls 1.2
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // A failure here is only logged, so startup still goes on to the singletons and the
            // hosts.
            try
            {
                VUConnectionSettings.SetConnectionSettings();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("CalmeRo").Error("Error getting connection settings", ex);
            }
            // The singletons start before any host opens, and the scheduler receives the component
            // manager only after it has been initialized.
            InitializeSingletons();

            m_serviceHost = new System.ServiceModel.ServiceHost(typeof(CalmeRoService));
            m_downloadServiceHost = new System.ServiceModel.ServiceHost(typeof(DownloadService));
            // An exception from either Open call is not caught here and leaves OnStart.
            m_serviceHost.Open();
            m_downloadServiceHost.Open();
        }

        protected override void OnStop()
        {
            CloseService(this.m_serviceHost);
            CloseService(this.m_downloadServiceHost);
        }

        private static void CloseService(System.ServiceModel.ServiceHost serviceHost)
        {
            if (serviceHost == null)
            {
                return;
            }
            try
            {
                LogManager.GetLogger("CalmeRo").Info("Closing the service host");
                serviceHost.Close();
                // This clears only the parameter, so the caller's field still refers to the closed
                // host.
                serviceHost = null;
            }
            catch (CommunicationObjectFaultedException err)
            {
                LogManager.GetLogger("CalmeRo").Error("Error closing the service host", err);
                if (serviceHost != null)
                {
                    serviceHost.Abort();
                }
            }
        }

        private static void InitializeSingletons()
        {
            ComponentManger.Instance.Initialize(); 
			AutomaticActionSchedueler.Instance.Start(ComponentManger.Instance);

		}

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
            this.ServiceName = "CalmeRoServiceHost";
        }

        #endregion
    }      
}
