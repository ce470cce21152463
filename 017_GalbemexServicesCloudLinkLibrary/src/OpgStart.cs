/*
 * Wires one gateway instance into a WCF ServiceHost: it owns the instance's background timers,
 * starts and stops the SSH tunnel, and adds the HTTP and HTTPS endpoints to the host. The calls
 * depend on order, because LoadSettings puts this instance's logger and configuration into the
 * static OpgSettings that the tunnel, bindings and timers read. The NoCredentials flag of the
 * current OpgData picks the branch in the timer and tunnel calls. An empty instance name marks the
 * default instance, which alone runs the certificate timers.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    public class OpgStart
    {
        /// <summary>
        /// Empty for the default instance; a named instance skips the certificate timers in
        /// AddStartupTimers and StopTimers.
        /// </summary>
        private readonly string m_instanceName;

        private readonly ServiceHost m_host;

        /// <summary>
        /// Not readonly so Update can swap it; every NoCredentials branch and the HTTPS port lookup
        /// read the current value.
        /// </summary>
        private OpgData m_opgData;

        private const string OPG_MAIN_PATH = "OPGatewayService";
        private const string OPG_OP_OD_SOAP_PATH = "OPGatewayServiceRouteOPOD";
        private const string NAMESPACE_OPG = "http://www.galbemex.com/integration/opg";
        private const string NAMESPACE_OPG_MS = "http://www.galbemex.com/integration/opgms";

        /// <summary>
        /// Assigning null is ignored, so the getter never returns null; it starts as a
        /// DefaultILibLogger.
        /// </summary>
        public ILibLogger Logger
        {
            get => m_logger;
            set
            {
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }
        private ILibLogger m_logger = new DefaultILibLogger();

        /// <summary>
        /// Each timer is created once with this object and reused: AddStartupTimers starts them,
        /// StopTimers closes them, and a restart calls StartTimer again on the same instances.
        /// </summary>
        private readonly CheckMsmqTimer m_timerCheckMSMQ = new CheckMsmqTimer();
        private readonly KeepOdgConnectionTimer m_keepODGConnectionTimer = new KeepOdgConnectionTimer();
        private readonly AnnounceOdgTimer m_announceOdgTimer = new AnnounceOdgTimer();
        private readonly CheckRootCertificateTimer m_checkRootCertTimer = new CheckRootCertificateTimer();
        private readonly CheckServerCertificateTimer m_checkServerCertTimer = new CheckServerCertificateTimer();
        private readonly CheckEventsTimer m_checkEventsTimer = new CheckEventsTimer();
        private readonly GetDynTunnelTimer m_getDynTunnelTimer = new GetDynTunnelTimer();
        private readonly GetProvisioningDetailsTimer m_getProvisioningDetailsTimer = new GetProvisioningDetailsTimer();
        private readonly GetOdpRestServiceDetailsTimer m_getODPRESTServiceDetailsTimer = new GetOdpRestServiceDetailsTimer();
        private readonly GetRegisteredServicesTimer m_getRegisteredServicesTimer = new GetRegisteredServicesTimer();
        private readonly GetRegisteredOpQueuesTimer m_getRegisteredOPQueuesTimer = new GetRegisteredOpQueuesTimer();
        private readonly GetRegisteredEventsTimer m_getRegisteredEventsTimer = new GetRegisteredEventsTimer();
        private readonly CheckNoCredentialsTimer m_checkNoCredentialsTimer = new CheckNoCredentialsTimer();

        /// <summary>
        /// Tick periods passed to StartTimer; with the timers' default AutoReset each fires again
        /// after every interval, the first tick coming one interval after start.
        /// </summary>
        private readonly TimeSpan m_timer30Mins = new TimeSpan(0, 30, 0);
        private readonly TimeSpan m_timer10Seconds = new TimeSpan(0, 0, 10);
        private readonly TimeSpan m_timer1Min = new TimeSpan(0, 1, 0);

        /// <summary>
        /// Both arguments go through CheckValid.PluginCheckNull before being stored; the instance
        /// name starts empty, which marks the default instance.
        /// </summary>
        public OpgStart(ServiceHost host, OpgData opgData)
        {
            CheckValid.PluginCheckNull("OPGData", opgData);
            CheckValid.PluginCheckNull(nameof(ServiceHost), host);
            m_instanceName = string.Empty;
            m_host = host;
            m_opgData = opgData;
        }

        /// <summary>
        /// The chained constructor runs first and sets the name to empty; it is replaced only after
        /// Common.CheckInstanceName has seen the new name.
        /// </summary>
        public OpgStart(string instanceName, ServiceHost host, OpgData opgData) : this(host, opgData)
        {
            Common.CheckInstanceName(instanceName);
            m_instanceName = instanceName;
        }

        /// <summary>
        /// StopTimers picks its branch from the OpgData held when it runs, so swapping in data with
        /// a different NoCredentials value between AddStartupTimers and StopTimers makes it close a
        /// different set of timers than were started.
        /// </summary>
        public void Update(OpgData opgData)
        {
            m_opgData = opgData;
        }

        /// <summary>
        /// Each StartTimer call runs the timer's BeforeStartTimer and arms the timer only if its
        /// ContinueCondition holds, so a timer whose work is already done stays idle. The
        /// credentialed path blocks the caller for at least 4 seconds because of its two sleeps.
        /// </summary>
        public void AddStartupTimers()
        {
            if (!m_opgData.NoCredentials)
            {
                if (string.IsNullOrEmpty(m_instanceName))
                {
                    // Only the default instance, with an empty name, checks the root and server
                    // certificates, once a minute.
                    CreateStartTimer(m_checkRootCertTimer, m_timer1Min);
                    CreateStartTimer(m_checkServerCertTimer, m_timer1Min);
                }
                // OpgSettings.TimesBetweenAttempts is read at this call, so its value now sets
                // this timer's interval until it is restarted.
                CreateStartTimer(m_keepODGConnectionTimer, OpgSettings.TimesBetweenAttempts);
                CreateStartTimer(m_getDynTunnelTimer, m_timer10Seconds);
                // Holds this thread 2 seconds before the 10-second group below, whose event
                // requests carry OpgSettings.TunnelID.
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 2));
                CreateStartTimer(m_getRegisteredEventsTimer, m_timer10Seconds);
                CreateStartTimer(m_getRegisteredOPQueuesTimer, m_timer10Seconds);
                CreateStartTimer(m_getProvisioningDetailsTimer, m_timer10Seconds);
                CreateStartTimer(m_getODPRESTServiceDetailsTimer, m_timer10Seconds);

                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 2));
                // The announce timer starts after a second 2-second pause, once the lookup timers
                // above are running.
                CreateStartTimer(m_announceOdgTimer, m_timer1Min);

                CreateStartTimer(m_getRegisteredServicesTimer, m_timer10Seconds);

                CreateStartTimer(m_timerCheckMSMQ, m_timer30Mins);
                CreateStartTimer(m_checkEventsTimer, m_timer30Mins);
            }
            else
            {
                // Without credentials no tunnel-dependent timer runs; only the credentials check
                // and the MSMQ check start, both every 30 minutes.
                CreateStartTimer(m_checkNoCredentialsTimer, m_timer30Mins);
                CreateStartTimer(m_timerCheckMSMQ, m_timer30Mins);
            }
        }

        /// <summary>
        /// Mirrors the branch in AddStartupTimers. With no credentials the MSMQ timer is left
        /// running.
        /// </summary>
        public void StopTimers()
        {
            if (!m_opgData.NoCredentials)
            {
                if (string.IsNullOrEmpty(m_instanceName))
                {
                    m_checkRootCertTimer.CloseTimer();
                    m_checkServerCertTimer.CloseTimer();
                }
                m_keepODGConnectionTimer.CloseTimer();
                m_getDynTunnelTimer.CloseTimer();
                m_announceOdgTimer.CloseTimer();
                m_getODPRESTServiceDetailsTimer.CloseTimer();
                m_getProvisioningDetailsTimer.CloseTimer();
                m_getRegisteredOPQueuesTimer.CloseTimer();
                m_getRegisteredServicesTimer.CloseTimer();
                m_getRegisteredEventsTimer.CloseTimer();
                m_timerCheckMSMQ.CloseTimer();
                m_checkEventsTimer.CloseTimer();
            }
            else
            {
                m_checkNoCredentialsTimer.CloseTimer();
            }
        }

        public void LoadSettings()
        {
            // The logger is assigned before LoadConfigSettings runs, so logging through the shared
            // OpgSettings.Logger from then on, including every timer's, uses this object's logger.
            OpgSettings.Logger = m_logger;
            OpgSettings.LoadConfigSettings(m_instanceName, m_opgData);
        }

        public void StartSSHTunnel()
        {
            // Skipped without credentials; otherwise the caller is held 2 seconds after
            // StartTunnel returns. Timers started later need SshLocalPort above zero, because
            // CreateODGClient throws otherwise.
            if (!m_opgData.NoCredentials)
            {
                OpgSettings.SSHTunnelOPG.StartTunnel();
                Thread.Sleep(new TimeSpan(0, 0, 2));
            }
        }

        public void StopSSHTunnel()
        {
            // Mirrors StartSSHTunnel's check, ending the tunnel through KillSshCmdTree.
            if (!m_opgData.NoCredentials)
            {
                OpgSettings.SSHTunnelOPG.KillSshCmdTree();
            }
        }

        /// <summary>
        /// Lets a caller start a single timer with its own interval; the wait becomes the Timer
        /// interval in milliseconds, so 10 seconds gives 10000.
        /// </summary>
        public void CreateStartTimer(OpgTimerBase timerBase, TimeSpan waitTimeSpan)
        {
            timerBase.StartTimer(waitTimeSpan);
        }

        /// <summary>
        /// Adds the REST contract twice: over HTTP at OpgServiceRest's relative address under the
        /// host base, and over HTTPS at the same path on OPGHttpsPort. Both use an 11010048-byte
        /// (10.5 MiB) limit and WebHttpBehaviorEx.
        /// </summary>
        public void AddOPGatewayServiceRestEndpoint()
        {
            WebHttpBinding httpBinding = CreateOPGWebHttpBinding(NAMESPACE_OPG, 11010048L);
            ServiceEndpoint servEndpoint = m_host.AddServiceEndpoint(typeof(IOPGatewayREST), httpBinding, "OPGatewayServiceRest");
            servEndpoint.Behaviors.Add(new WebHttpBehaviorEx());

            WebHttpBinding httpsBinding = CreateOPGWebHttpsBinding(NAMESPACE_OPG, 11010048L);
            // The host must have at least one base address, and the first one is taken as the HTTP
            // base.
            Uri httpBaseAddress = m_host.BaseAddresses[0];
            // The HTTPS base is made by text replacement: with HTTP base port 8080 and
            // OPGHttpsPort 8443, the scheme http becomes https and 8080 becomes 8443 in the
            // absolute URI.
            Uri httpsBaseAddress = new Uri(httpBaseAddress.AbsoluteUri.Replace("http", "https").Replace(httpBaseAddress.Port.ToString(), m_opgData.OPGHttpsPort.ToString()));
            // The DNS identity uses the HTTP base host name, so the HTTPS endpoint advertises the
            // same host as the HTTP one.
            EndpointAddress httpsEndpointAddress = new EndpointAddress(new Uri($"{httpsBaseAddress}/OPGatewayServiceRest"), EndpointIdentity.CreateDnsIdentity(httpBaseAddress.Host));
            // The HTTPS endpoint reuses the HTTP endpoint's contract description but gets its own
            // binding and behaviors.
            ServiceEndpoint httpsServiceEndpoint = new ServiceEndpoint(servEndpoint.Contract, httpsBinding, httpsEndpointAddress);
            httpsServiceEndpoint.Behaviors.Add(new WebHttpBehaviorEx());
            m_host.AddServiceEndpoint(httpsServiceEndpoint);
        }

        /// <summary>
        /// HTTP only. WebHttpBehavior gives the REST web programming model, and
        /// MustUnderstandBehavior(false) keeps the dispatcher from faulting on mustUnderstand
        /// headers it does not process.
        /// </summary>
        public void AddOPGatewayServiceRouteODOPRestEndpoint()
        {
            WebHttpBinding httpBinding = CreateOPGWebHttpBinding(NAMESPACE_OPG, 11010048L);
            ServiceEndpoint servEndpoint = m_host.AddServiceEndpoint(typeof(IRouterServiceODOPREST),httpBinding, "OPGatewayServiceRouteODOPRest");
            servEndpoint.Behaviors.Add(new MustUnderstandBehavior(false));
            servEndpoint.Behaviors.Add(new WebHttpBehavior());
        }

        public void AddOPGatewayServiceRouteODOPSessionEndpoint()
        {
            // Session routing uses a WSHttpBinding with security mode None over HTTP only; its
            // namespace is always NAMESPACE_OPG, since that factory takes no namespace.
            WSHttpBinding wsBinding = CreateOPGWsHttpBinding(11010048L);
            ServiceEndpoint  servEndpoint = m_host.AddServiceEndpoint(typeof(IRouterServiceODOPSession), wsBinding, "OPGatewayServiceRouteODOPSession");
            servEndpoint.Behaviors.Add(new MustUnderstandBehavior(false));
        }

        public void AddOPGatewayServiceMessagingODEndpoint()
        {
            // Uses the opgms namespace and the smaller 4718592-byte (4.5 MiB) limit, over HTTP
            // only and without extra behaviors.
            BasicHttpBinding httpBinding = CreateOPGBasicHttpBinding(NAMESPACE_OPG_MS, 4718592L);
            m_host.AddServiceEndpoint(typeof(IOPGatewayMessagingOD), httpBinding, "OPGatewayServiceMessagingOD");
        }

        public void AddOPGatewayServiceRouteODOPEndpoint()
        {
            // HTTP only, with the 11010048-byte limit and MustUnderstandBehavior(false).
            BasicHttpBinding httpBinding = CreateOPGBasicHttpBinding(NAMESPACE_OPG, 11010048L);
            ServiceEndpoint  servEndpoint = m_host.AddServiceEndpoint(typeof(IRouterServiceODOP), httpBinding, "OPGatewayServiceRouteODOP");
            servEndpoint.Behaviors.Add(new MustUnderstandBehavior(false));
        }
        
        /// <summary>
        /// Same HTTP plus HTTPS pattern as AddOPGatewayServiceRestEndpoint, but both endpoints get
        /// MustUnderstandBehavior(false) and the standard WebHttpBehavior.
        /// </summary>
        public void AddOPGatewayServiceRouteOPODRestEndpoint()
        {
            WebHttpBinding httpBinding = CreateOPGWebHttpBinding(NAMESPACE_OPG, 11010048L);
            ServiceEndpoint servEndpoint = m_host.AddServiceEndpoint(typeof(IRouterServiceOPODREST), httpBinding, "OPGatewayServiceRouteOPODRest");
            servEndpoint.Behaviors.Add(new MustUnderstandBehavior(false));
            servEndpoint.Behaviors.Add(new WebHttpBehavior());

            WebHttpBinding httpsBinding = CreateOPGWebHttpsBinding(NAMESPACE_OPG, 11010048L);
            Uri httpBaseAddress = m_host.BaseAddresses[0];
            Uri httpsBaseAddress = new Uri(httpBaseAddress.AbsoluteUri.Replace("http", "https").Replace(httpBaseAddress.Port.ToString(), m_opgData.OPGHttpsPort.ToString()));
            EndpointAddress httpsEndpointAddress = new EndpointAddress(new Uri($"{httpsBaseAddress}/OPGatewayServiceRouteOPODRest"), EndpointIdentity.CreateDnsIdentity(httpBaseAddress.Host));
            ServiceEndpoint httpsServiceEndpoint = new ServiceEndpoint(servEndpoint.Contract, httpsBinding, httpsEndpointAddress);
            httpsServiceEndpoint.Behaviors.Add(new MustUnderstandBehavior(false));
            httpsServiceEndpoint.Behaviors.Add(new WebHttpBehavior());
            m_host.AddServiceEndpoint(httpsServiceEndpoint);
        }

        /// <summary>
        /// SOAP counterpart under OPG_OP_OD_SOAP_PATH: BasicHttpBinding on the HTTP base and
        /// BasicHttpsBinding on OPGHttpsPort, both with MustUnderstandBehavior(false).
        /// </summary>
        public void AddOPGatewayServiceRouteOPODEndpoint()
        {
            BasicHttpBinding httpBinding = CreateOPGBasicHttpBinding(NAMESPACE_OPG, 11010048L);
            ServiceEndpoint servEndpoint = m_host.AddServiceEndpoint(typeof(IRouterServiceOPOD), httpBinding, OPG_OP_OD_SOAP_PATH);
            servEndpoint.Behaviors.Add(new MustUnderstandBehavior(false));
            BasicHttpsBinding httpsBinding = CreateOPGBasicHttpsBinding(NAMESPACE_OPG, 11010048L);
            Uri httpBaseAddress = m_host.BaseAddresses[0];
            Uri httpsBaseAddress = new Uri(httpBaseAddress.AbsoluteUri.Replace("http", "https").Replace(httpBaseAddress.Port.ToString(), m_opgData.OPGHttpsPort.ToString()));
            EndpointAddress httpsEndpointAddress = new EndpointAddress(new Uri($"{httpsBaseAddress}/{OPG_OP_OD_SOAP_PATH}"), EndpointIdentity.CreateDnsIdentity(httpBaseAddress.Host));
            ServiceEndpoint httpsServiceEndpoint = new ServiceEndpoint(servEndpoint.Contract, httpsBinding, httpsEndpointAddress);
            httpsServiceEndpoint.Behaviors.Add(new MustUnderstandBehavior(false));
            m_host.AddServiceEndpoint(httpsServiceEndpoint);
        }

        /// <summary>
        /// Main contract at OPG_MAIN_PATH over HTTP and HTTPS with the 4718592-byte limit; unlike
        /// the routing endpoints it adds no MustUnderstandBehavior.
        /// </summary>
        public void AddOPGatewayServiceEndpoint()
        {
            BasicHttpBinding httpBinding = CreateOPGBasicHttpBinding(NAMESPACE_OPG, 4718592L);
            ServiceEndpoint servEndpoint = m_host.AddServiceEndpoint(typeof(IOPGateway), httpBinding, OPG_MAIN_PATH);

            BasicHttpsBinding httpsBinding = CreateOPGBasicHttpsBinding(NAMESPACE_OPG, 4718592L);
            Uri httpBaseAddress = m_host.BaseAddresses[0];
            Uri httpsBaseAddress = new Uri(httpBaseAddress.AbsoluteUri.Replace("http", "https").Replace(httpBaseAddress.Port.ToString(), m_opgData.OPGHttpsPort.ToString()));
            EndpointAddress httpsEndpointAddress = new EndpointAddress(new Uri($"{httpsBaseAddress}/{OPG_MAIN_PATH}"), EndpointIdentity.CreateDnsIdentity(httpBaseAddress.Host));
            ServiceEndpoint httpsServiceEndpoint = new ServiceEndpoint(servEndpoint.Contract, httpsBinding, httpsEndpointAddress);
            m_host.AddServiceEndpoint(httpsServiceEndpoint);
        }

        /// <summary>
        /// MaxNameTable 16384
        /// </summary>
        /// <param name="limit"></param>
        /// <returns></returns>
        private static WSHttpBinding CreateOPGWsHttpBinding(long limit)
        {
            // limit caps the whole message and the string and array reader quotas; Convert.ToInt32
            // throws OverflowException above int.MaxValue, which the callers' values stay below.
            return new WSHttpBinding
            {
                Namespace = NAMESPACE_OPG,
                MaxReceivedMessageSize = limit,
                MaxBufferPoolSize = limit,
                ReaderQuotas =
                {
                    MaxStringContentLength = Convert.ToInt32(limit),
                    MaxArrayLength = Convert.ToInt32(limit),
                    MaxBytesPerRead = 4096,
                    MaxDepth = 64,
                    MaxNameTableCharCount = 16384,
                },
                Security = { Mode = SecurityMode.None },
                SendTimeout = OpgSettings.RequestTimeout
            };
        }

        /// <summary>
        /// MaxNameTable 16384
        /// </summary>
        /// <param name="bindingNamespace"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        private static BasicHttpsBinding CreateOPGBasicHttpsBinding(string bindingNamespace, long limit)
        {
            // BasicHttpsBinding carries transport security by its type, so only sizes, quotas and
            // SendTimeout are set, the timeout being read from OpgSettings.RequestTimeout when the
            // binding is built.
            return new BasicHttpsBinding
            {
                Namespace = bindingNamespace,
                MaxReceivedMessageSize = limit,
                MaxBufferPoolSize = limit,
                ReaderQuotas =
                {
                    MaxStringContentLength = Convert.ToInt32(limit),
                    MaxArrayLength = Convert.ToInt32(limit),
                    MaxBytesPerRead = 4096,
                    MaxDepth = 64,
                    MaxNameTableCharCount = 16384
                },
                SendTimeout = OpgSettings.RequestTimeout
            };
        }

        /// <summary>
        /// MaxNameTable 16384 
        /// </summary>
        /// <param name="bindingNamespace"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        private static  BasicHttpBinding CreateOPGBasicHttpBinding(string bindingNamespace, long limit)
        {
            // MaxBufferSize gets the same value as MaxReceivedMessageSize, which WCF requires in
            // the default buffered transfer mode.
            return new BasicHttpBinding
            {
                Namespace = bindingNamespace,
                ReaderQuotas =
                {
                    MaxBytesPerRead = 4096,
                    MaxDepth = 64,
                    MaxNameTableCharCount = 16384,
                    MaxStringContentLength = Convert.ToInt32(limit),
                    MaxArrayLength = Convert.ToInt32(limit),
                },
                MaxReceivedMessageSize = limit,
                MaxBufferPoolSize = limit,
                MaxBufferSize = Convert.ToInt32(limit),
                SendTimeout = OpgSettings.RequestTimeout
            };
        }

        /// <summary>
        /// MaxNameTable 16384 
        /// </summary>
        /// <param name="bindingNamespace"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        private static WebHttpBinding CreateOPGWebHttpBinding(string bindingNamespace, long limit)
        {
            // Same sizes and quotas as the BasicHttp factory, for the web binding used on the HTTP
            // side of the REST endpoints.
            return new WebHttpBinding
            {
                Namespace = bindingNamespace,
                ReaderQuotas =
                {
                    MaxBytesPerRead = 4096,
                    MaxDepth = 64,
                    MaxNameTableCharCount = 16384,
                    MaxStringContentLength = Convert.ToInt32(limit),
                    MaxArrayLength = Convert.ToInt32(limit)
                },
                MaxReceivedMessageSize = limit,
                MaxBufferPoolSize = limit,
                MaxBufferSize = Convert.ToInt32(limit),
                SendTimeout = OpgSettings.RequestTimeout
            };
        }

        /// <summary>
        /// MaxNameTable 16384
        /// </summary>
        /// <param name="bindingNamespace"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        private static WebHttpBinding CreateOPGWebHttpsBinding(string bindingNamespace, long limit)
        {
            // Transport security mode makes this WebHttpBinding serve HTTPS for the REST
            // endpoints' second address.
            var binding = new WebHttpBinding
            {
                Namespace = bindingNamespace,
	            ReaderQuotas = {
                    MaxBytesPerRead = 4096,
                    MaxDepth = 64,
		            MaxNameTableCharCount   = 16384,
                    MaxStringContentLength  = Convert.ToInt32(limit),
                    MaxArrayLength = Convert.ToInt32(limit)
	            },
	            MaxReceivedMessageSize  = limit,
	            MaxBufferPoolSize       = limit,
	            MaxBufferSize           = Convert.ToInt32(limit),
	            Security                = { Mode = WebHttpSecurityMode.Transport},
                SendTimeout = OpgSettings.RequestTimeout
            };
            // Client credential type None means callers are not asked for a client certificate or
            // HTTP credentials at the transport level.
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            return binding;
        }
    }
}
