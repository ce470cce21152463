using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceProcess;
using System.Threading;
using Galbemex.Services.CloudLink.Library;
using Level = Galbemex.Core.Diagnostics.Log.Level;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    /// <summary>
    /// The gateway service of one instance (the default one has no name): it loads the instance's
    /// settings, starts the SSH tunnel, opens the WCF host with OpgStart's endpoints and runs the
    /// timers until it is stopped.
    /// </summary>
    public partial class OPGatewayService : ServiceBase
    {
        private readonly string m_instanceName;
        private readonly ManualResetEvent m_stopped = new ManualResetEvent(false);
        private ServiceHost m_host;
        private OpgStart m_opgStart;
        private CheckAmqTimer m_checkAmqTimer;

        /// <summary>The server certificate's PFX file and password given at the start, if any.</summary>
        public static string ServerPfxCertFile { get; set; }

        public static string ServerPfxCertPass { get; set; }

        /// <summary>True while a SecureVCGConnection call runs.</summary>
        public static bool IsSecuringVCG { get; set; }

        /// <summary>The certificate validation the process had before the gateway changed it.</summary>
        public static RemoteCertificateValidationCallback OrgCallback { get; set; } = ServicePointManager.ServerCertificateValidationCallback;

        public OPGatewayService() : this(string.Empty)
        {
        }

        public OPGatewayService(string instanceName)
        {
            m_instanceName = instanceName ?? string.Empty;
            ServiceName = "OPGatewayService" + m_instanceName;
        }

        /// <summary>
        /// Opens the gateway and keeps it open until the service is stopped or, on a console,
        /// until "exit" is typed or Ctrl+C is pressed.
        /// </summary>
        public void StartOperations(string arguments)
        {
            OpenGateway();
            if (!m_isService)
            {
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; m_stopped.Set(); };
                new Thread(WaitForExit) { IsBackground = true }.Start();
            }

            m_stopped.WaitOne();
            CloseGateway();
            if (m_isService)
            {
                // Threads of the message queue listeners would keep the service's process alive.
                Environment.Exit(0);
            }
        }

        private bool m_isService;

        protected override void OnStart(string[] args)
        {
            m_isService = true;
            new Thread(() => StartOperations(string.Join(" ", args))) { IsBackground = true }.Start();
        }

        protected override void OnStop()
        {
            m_stopped.Set();
        }

        private void WaitForExit()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Equals("exit", StringComparison.OrdinalIgnoreCase))
                {
                    m_stopped.Set();
                    return;
                }
            }
        }

        private void OpenGateway()
        {
            s_running = this;
            var logger = OpgServiceSettings.OPGServiceLogger;
            OpgServiceSettings.LoadConfigSettings(m_instanceName);
            var opgData = OpgServiceSettings.OPGServiceData;
            m_host = new ServiceHost(typeof(OpGatewayServiceClass), opgData.BaseAddress);
            m_opgStart = string.IsNullOrEmpty(m_instanceName) ? new OpgStart(m_host, opgData) : new OpgStart(m_instanceName, m_host, opgData);
            m_opgStart.Logger = logger;
            m_opgStart.LoadSettings();
            m_opgStart.StartSSHTunnel();

            // An endpoint whose address begins another's comes after it (Mono's listener gives a
            // call to the last added endpoint whose address it begins with).
            m_opgStart.AddOPGatewayServiceRestEndpoint();
            m_opgStart.AddOPGatewayServiceMessagingODEndpoint();
            m_opgStart.AddOPGatewayServiceRouteOPODRestEndpoint();
            m_opgStart.AddOPGatewayServiceRouteODOPRestEndpoint();
            m_opgStart.AddOPGatewayServiceRouteODOPSessionEndpoint();
            m_opgStart.AddOPGatewayServiceRouteOPODEndpoint();
            m_opgStart.AddOPGatewayServiceRouteODOPEndpoint();
            m_opgStart.AddOPGatewayServiceEndpoint();
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono's WCF listens on http only, and has no MustUnderstandBehavior (it does not
                // check mustUnderstand headers): the https endpoints and that behavior are left out
                // there; its operations that return a Task get an invoker.
                foreach (var endpoint in m_host.Description.Endpoints.Where(e => e.Address.Uri.Scheme == Uri.UriSchemeHttps).ToList())
                {
                    m_host.Description.Endpoints.Remove(endpoint);
                }

                foreach (var endpoint in m_host.Description.Endpoints)
                {
                    endpoint.Behaviors.Remove<System.ServiceModel.Description.MustUnderstandBehavior>();
                    endpoint.Behaviors.Add(new TaskOperationInvoker());
                }

                // Mono passes every call below the base address to the help page's listener there.
                var debug = m_host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceDebugBehavior>();
                if (debug != null)
                {
                    debug.HttpHelpPageEnabled = false;
                }
            }

            m_host.Open();
            logger.LogOpg(Level.Info, "VCG service listening at {0}", opgData.BaseAddress);

            m_opgStart.AddStartupTimers();
            m_checkAmqTimer = new CheckAmqTimer();
            m_opgStart.CreateStartTimer(m_checkAmqTimer, TimeSpan.FromMinutes(1));
        }

        private void CloseGateway()
        {
            var logger = OpgServiceSettings.OPGServiceLogger;
            try
            {
                m_checkAmqTimer?.DisableTimer();
                m_checkAmqTimer?.CloseTimer();
                m_opgStart?.StopTimers();
                m_opgStart?.StopSSHTunnel();
                m_host?.Close();
            }
            catch (Exception e)
            {
                m_host?.Abort();
                logger.LogOpg(Level.Error, "Error stopping VCG service: {0}", e);
            }

            logger.LogOpg(Level.Info, "VCG service stopped");
        }
    }
}
