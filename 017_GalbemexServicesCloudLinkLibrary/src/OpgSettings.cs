/*
 * Holds the gateway's process-wide configuration and runtime state as static members, which timers
 * and ODG call classes read and update. LoadConfigSettings fills these members from an OpgData. It
 * resets the announce flags, derives the queue path and the blacklist timing, and builds the
 * caches. Only when credentials are configured does it go through SetsWithCred, which sets up the
 * SSH tunnel, the certificate data, the dynamic tunnel request and the SOAP and REST HttpClients.
 * Members that are set only on that path stay unset after a load without credentials, and
 * CreateSoapHttpClient depends on SSHTunnelOPG being present.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.ServiceModel.Channels;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CloudLink.Library
{
    public class OpgSettings
    {
        public const string OPOD_REST_ENDPOINT_PATH = "OPGatewayServiceRouteOPODRest";
        public const string ODOP_REST_ENDPOINT_PATH = "OPGatewayServiceRouteODOPRest";
        public const string OPG_REST_ENDPOINT_PATH = "OPGatewayServiceRest";

        /// <summary>
        /// Starts as a DefaultILibLogger, so logging works before any host assigns its own logger.
        /// </summary>
        private static ILibLogger m_logger = new DefaultILibLogger();

        public static ILibLogger Logger
        {
            get
            {
                return m_logger;
            }

            // Null assignments are ignored, so Logger is never null.
            set
            {
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }

        public static long ReconnectionAttempts { get; set; }
        public static string ApplicationTypeIPProvisioning { get; set; }
        public static GetDynamicTunnelRequest GetDynTunnelIDRequest { get; private set; }
        public static bool IsLocalInstall { get; set; }
        public static bool LogOPSentData { get; set; }
        public static bool LogOPReceivedData { get; set; }
        public static Uri OPGBaseAddress { get; private set; }
        public static string OPGVersion { get; private set; }
        public static List<string> OPGInfoMessages { get; set; }
        public static Dictionary<string, string> ApplicationTypeInfoMessages { get; set; }
        public static List<string> RegisteredServicesURIs { get; set; }
        public static List<string> RegisteredOPQueues { get; set; }
        public static List<GatewayEvent> RegisteredEvents { get; set; }
        public static OdpProvisioningContextResponse[] RegisteredODPRESTDetails { get; set; }
        public static bool GotRegisteredOPQueues { get; set; }
        public static bool GotProvisioningDetails { get; set; }
        public static bool GotRegisteredEvents { get; set; }
        public static TimeSpan RequestTimeout { get; private set; }
        public static string ServiceNameIPProvisioning { get; set; }
        public static string ServiceReleaseIPProvisioning { get; set; }
        public static string ServiceTypeIPProvisioning { get; set; }
        public static string AMQPort { get; private set; }
        public static TimeSpan TimesBetweenAttempts { get; private set; }
        /// <summary>
        /// Null or empty until a tunnel ID is obtained. The request builders and AnnounceOdgTimer
        /// treat an empty value as not ready.
        /// </summary>
        public static string TunnelID { get; set; }
        public static uint ToMRQueueNoListeners { get; private set; }
        public static string ToMRQueue { get; private set; }
        public static KeyPair CertKeys { get; private set; }
        public static SshTunnelBase SSHTunnelOPG { get; private set; }
        public static MSMQStatus MSMQInstalled { get; set; }
        public static bool ToMRQueueAndListenersStarted { get; set; }
        public static bool ToMRAMQueueAndConsumersStarted { get; set; }
        public static string OPGInstanceName { get; private set; }
        public static string Base64Cert { get; private set; }
        public static string Base64SignedOPGID { get; private set; }
        public static string Base64PfxCert { get; private set; }
        /// <summary>
        /// LoadConfigSettings sets this to true. AnnounceOdgTimer keeps ticking while it is true
        /// and clears it after announcing.
        /// </summary>
        public static bool AnnounceODG { get; set; }
        public static bool GotEventsStatus { get; set; }
        public static bool IsCheckingEvents { get; set; }
        public static bool NoCredentials { get; private set; }
        public static bool IsMigrating { get; set; }
        public static bool IsTestingConnection { get; set; }
        public static string OSVersion { get; private set; }
        public static string NetFrameworkVersion { get; private set; }
        public delegate void ChangedEventHandler(object sender, EventArgs e);
        public static event ChangedEventHandler RegisteredQueuesChanged;
        public static CheckConnectionLibrary TestCheckConnection { get; private set; }
        public static TimerCacheBase<OdgIntegrationContext> BlackListTokenCache { get; private set; }
        public static List<string> BlackListCodes { get; private set; }
        public static TimeSpan TimeToBlackListCalls { get; private set; }
        public static HttpClient SoapHttpClient { get; set; }
        public static HttpClient RestHttpClient { get; private set; }
        public static List<GatewayEventStatus> EventResponses { get; set; }

        /// <summary>
        /// The event is static, so handlers receive a null sender. With no subscribers, nothing is
        /// raised.
        /// </summary>
        public static void OnRegisterQueuesChanged(EventArgs e)
        {
            RegisteredQueuesChanged?.Invoke(null, e);
        }

        public static OpgCredentials Credentials { get; private set; }
  
        public static System.Net.Security.RemoteCertificateValidationCallback OrgCallback { get; set; }
        public static int OPGHttpsPort { get; set; }
        public static Uri CertificateManagerUri { get; set; }
        public static bool GotRootCertificate { get; set; }
        public static bool GotServerCertificate { get; set; }
        public static Dictionary<OdgIntegrationContext, string> DecomissionedList { get; set; }
        public static TimerCacheBase<MessageTypeContext> BlockedMessagesList { get; set; }
        

        /// <summary>
        /// Calling this again resets the announce flags and replaces the message lists, the
        /// blacklist and blocked-message caches and the decommissioned list, so their earlier
        /// entries are dropped.
        /// </summary>
        public static void LoadConfigSettings(string instanceName, OpgData opgData)
        {
            IsMigrating = false;
            OPGVersion = "8.2";
            OPGInfoMessages = new List<string>();
            ApplicationTypeInfoMessages = new Dictionary<string, string>();
            OPGHttpsPort = opgData.OPGHttpsPort;
            AMQPort = opgData.ActiveMQPort.ToString(CultureInfo.InvariantCulture);
            OPGInstanceName = instanceName;
            Logger.Log(LogLevel.Debugging, "OPGInstanceName: " + OPGInstanceName);
            Logger.Log(LogLevel.Debugging, "Version: " + OPGVersion);
            SetOSVersion();
            SetNetFrameworkVersion();
            OrgCallback = opgData.OrgCallback;
            var opgPort = opgData.BaseAddress.Port.ToString(CultureInfo.InvariantCulture);
            Logger.Log(LogLevel.Debugging, string.Format("{1}: {0}", opgPort, "OPGPort"));
            CertificateManagerUri = opgData.CertificateManagerUri;
            RequestTimeout = opgData.RequestTimeout;
            TimesBetweenAttempts = opgData.TimesBetweenAttempts;
            // The blacklist time has a floor of 30 seconds: a configured 10 s becomes 30 s, while
            // 2 minutes is kept.
            TimeToBlackListCalls = opgData.BlackListServiceCallsTime < TimeSpan.Parse("00:00:30") ? TimeSpan.Parse("00:00:30") : opgData.BlackListServiceCallsTime;
            IsLocalInstall = opgData.IsLocalInstall;
            // These three flags rearm AnnounceOdgTimer, so the gateway announces itself again and
            // reloads its event responses.
            AnnounceODG = true;
            GotEventsStatus = false;
            IsCheckingEvents = false;
            NoCredentials = opgData.NoCredentials;
            CertKeys = opgData.Keys.OPGDotNetKeyPair;
            TestCheckConnection = opgData.TestCheckConnection;

            // Without credentials, no tunnel, certificates or HTTP clients are set up, and only an
            // info message explains why.
            if (!NoCredentials)
            {
                SetsWithCred(opgData, opgPort);
            }
            else
            {
                OPGInfoMessages.Add("Galbemex Cloud Gateway service is started successfully but not configured with credentials so the connection with Galbemex.net can not be established.\r\nPlease configure Galbemex Cloud Gateway service with credentials either from VCGDiagnozis or your Galbemex application!");
            }
           
            ToMRQueueNoListeners = opgData.ToMRQueueNoListeners;
            // Builds a private MSMQ path from the queue name followed by the instance name. For
            // example, queue Q and instance I1 give .\Private$\QI1.
            ToMRQueue = string.Format(CultureInfo.InvariantCulture, @".\Private$\{0}{1}", opgData.QueueName, instanceName);
            Logger.Log(LogLevel.Debugging, string.Format("{1}: {0}", ToMRQueue, "Send to MR queue"));
            OPGBaseAddress = opgData.BaseAddress;
            // The queue state starts as Unknown after every load.
            MSMQInstalled = MSMQStatus.Unknown;
            LogOPSentData = opgData.LogOPSentData;
            LogOPReceivedData = opgData.LogOPReceivedData;
            // Both dictionaries of each cache use the same comparer, so a context is matched the
            // same way for its value and for its timer.
            BlackListTokenCache = new TimerCacheBase<OdgIntegrationContext>(new Dictionary<OdgIntegrationContext, string>(new IntegrationContextComparer()), new Dictionary<OdgIntegrationContext, Timer>(new IntegrationContextComparer()));
            BlackListCodes = new List<string> { "5003", "5004", "5006", "5012", "5101", "5109", "5111", "5112", "5301", "5302", "5303", "5304", "5305", "5519" };

            DecomissionedList = new Dictionary<OdgIntegrationContext, string>(new IntegrationContextComparer());
            BlockedMessagesList = new TimerCacheBase<MessageTypeContext>(new Dictionary<MessageTypeContext, string>(new MessageTypeComparer()), new Dictionary<MessageTypeContext, Timer>(new MessageTypeComparer()));
        }

        /// <summary>
        /// Order matters here. Credentials and SSHTunnelOPG are assigned first because every later
        /// step reads them, and RequestTimeout must already be set before the HTTP clients are
        /// created.
        /// </summary>
        private static void SetsWithCred(OpgData opgData, string opgPort)
        {
            Credentials = opgData.Credentials;

            SSHTunnelOPG = opgData.SshTunnel;
            SSHTunnelOPG.OpgId = opgData.Keys.OPGID;
            // The port makes a round trip through a string: BaseAddress.Port 8080 becomes "8080"
            // and then 8080 again.
            SSHTunnelOPG.ServicePort = Convert.ToInt32(opgPort);
            // The public certificate bytes are read as UTF-8 text, so they must already hold the
            // Base64 form.
            Base64Cert = Encoding.UTF8.GetString(Credentials.Base64PublicCertificate);
            Logger.Log(LogLevel.Debugging, string.Format("{1}: {0}", SSHTunnelOPG.OpgId, "OPGID"));

            Base64SignedOPGID = Convert.ToBase64String(Credentials.OPGCertKeyPair.SignedOPGID);
            // The PFX export password is the first 30 characters of OpgId. An OpgId shorter than
            // 30 characters makes Substring throw.
            Base64PfxCert = Convert.ToBase64String(Credentials.PfxCertificate.Export(X509ContentType.Pfx, SSHTunnelOPG.OpgId.Substring(0, 30)));
            GetDynTunnelIDRequest = new GetDynamicTunnelRequest
                                        {
                                            certificateData = Credentials.Base64PublicCertificate,
                                            OPGHostname = SSHTunnelOPG.OpgId,
                                            signedOPGHostname = Credentials.OPGCertKeyPair.SignedOPGID
                                        };

            // The root certificate is checked before the server certificate is bound, and both
            // steps read Credentials.
            SetsCheckForRootCert();
            SetsCheckForServerCert();

            CreateSoapHttpClient();

            // This client is created with disposeHandler left true, so disposing it also disposes
            // the shared Handler that the SOAP clients use.
            RestHttpClient = new HttpClient(Handler)
            {
                Timeout = RequestTimeout,
            };
            RestHttpClient.DefaultRequestHeaders.Accept.Clear();            
        }

        /// <summary>
        /// One handler is shared by the SOAP and REST clients. With cookies turned off, no cookies
        /// are stored or sent automatically between requests.
        /// </summary>
        private static readonly HttpClientHandler Handler = new HttpClientHandler { UseCookies = false };

        /// <summary>
        /// The SOAP client sends relative paths to the local end of the SSH tunnel, so it is made
        /// again when the tunnel moves to another local port.
        /// </summary>
        public static void CreateSoapHttpClient()
        {
            // Passing false keeps the shared Handler alive when an older SOAP client is disposed.
            SoapHttpClient = new HttpClient(Handler, false)
            {
                Timeout = RequestTimeout,
                BaseAddress = CreateODGProxyUri()
            };
            SoapHttpClient.DefaultRequestHeaders.Accept.Clear();
        }

        private static void SetsCheckForServerCert()
        {
            // When a server PFX exists, the flag is set before binding. A bind exception only logs
            // a warning and leaves the flag true, while a false result clears it.
            if ((Credentials.ServerPfxCertificate != null))
            {
                GotServerCertificate = true;
                TryBindServerCert();
            }
            else
            {
                GotServerCertificate = false;
            }
        }

        private static void TryBindServerCert()
        {
            try
            {
                var serverCertBinded = Credentials.BindServerCertWithHTTPSPort(OPGHttpsPort);

                // A false result means the stored certificate could not be bound. The certificate
                // is deleted from LocalMachine\My, the store is read again and
                // GotServerCertificate is cleared.
                if (!serverCertBinded)
                {
                    //wrong cert
                    Credentials.DeleteServerPfxCertificateInStore(StoreName.My, StoreLocation.LocalMachine);
                    Credentials.GetServerPfxCertificateFromStore(StoreName.My, StoreLocation.LocalMachine, true);
                    GotServerCertificate = false;
                }
            }
            catch (Exception)
            {
                Logger.Log(LogLevel.Warning, "Could not bind server certificate. Please use 'Get VCG server certificate' button from VCG Diagnozis to do it.");
            }
        }

        private static void SetsCheckForRootCert()
        {
            // Checks the issuer of the server PFX, or of the client PFX when there is no server
            // PFX, and compares dates only. An issuer expiring in 120 days sets GotRootCertificate
            // to false for renewal, and one expiring in 200 days sets it to true.
            if (CertificatesClass.GetIssuer(Credentials.ServerPfxCertificate ?? Credentials.PfxCertificate).NotAfter.Date - DateTime.Now.Date <= TimeSpan.FromDays(180))
            {
                GotRootCertificate = false;

                Logger.Log(LogLevel.Debugging, "Root cert will be renewed");
            }
            else
            {
                GotRootCertificate = true;
                Logger.Log(LogLevel.Debugging, "Root cert valid");
            }
        }

        private static void SetNetFrameworkVersion()
        {
            // A failure only logs an error and leaves NetFrameworkVersion at its previous value,
            // which is null on the first load.
            try
            {
                NetFrameworkVersion = NetFrameworkUtil.GetInstalledNetFrameork();
                Logger.Log(LogLevel.Debugging, ".net Framework versions: " + NetFrameworkVersion + " ");
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Error getting .net Framework versions", ex);
            }
        }

        private static void SetOSVersion()
        {
            try
            {
                // Combines the OS name, "x" followed by the architecture, and OSUtil.Name. On
                // failure, OSVersion keeps its previous value.
                OSVersion = $"{OSUtil.OSName()} x{OSUtil.OSArchitecture()} - {OSUtil.Name}";
                Logger.Log(LogLevel.Debugging, "System: " + OSVersion + " ");
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Error getting OS version", ex);
            }

        }

        public static Uri CreateODGProxyUri()
        {
            // Points at the local end of the SSH tunnel. The trailing slash makes relative SOAP
            // paths append under OpgProxyServlet rather than replace its last segment. The call
            // throws if SSHTunnelOPG was never set.
            return new Uri(string.Format(CultureInfo.InvariantCulture, "http://localhost:{0}/OnDemandGatewayWeb/OpgProxyServlet/", SSHTunnelOPG.SshLocalPort));
        }

        /// <summary>
        /// MSMQInstalled holds one of these values, and LoadConfigSettings sets it to Unknown.
        /// </summary>
        public enum MSMQStatus
        {
            Installed,
            Started,
            Stopped,
            Unknown,
            NotInstalled
        }
    }


}
