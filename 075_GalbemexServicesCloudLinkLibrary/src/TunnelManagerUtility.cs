/*
 * Wraps a WCF client for the tunnel manager service. Construction builds an SSL client proxy from
 * a proxy client context and attaches a call inspector. The stored credentials identify the
 * gateway in the tunnel, instance-list and removal requests. Every service call goes through
 * MakeWebCall, which turns service faults into IPPException and, on a communication failure,
 * rebuilds the context and proxy and calls again. RemoveOPGTunnelData relies on the instance list
 * having been fetched and fetches it first if not. The class also writes an SSH client
 * configuration file.
 */
using System;
using System.Globalization;
using System.ServiceModel;
using System.Text;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.InstallerClients.TunnelManagerRef;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CloudLink.Library.Installer
{
    public class TunnelManagerUtility
    {
        /// <summary>
        /// Needed by the tunnel, instance-list and removal calls, but only null-checked when those
        /// run, so with the one-argument constructor it stays null until Credentials is set.
        /// </summary>
        private OpgCredentials m_credentials;
        /// <summary>
        /// Becomes true after the first successful instance-list fetch, so RemoveOPGTunnelData does
        /// not fetch again; nothing resets it.
        /// </summary>
        private bool m_gotRegAppInst;
        public ILibLogger Logger
        {
            get { return _logger; }
            // A null value is ignored, so the logger is never null; the new logger is also handed
            // to SslClientHelper and to the current call inspector.
            set
            {
                if (value != null)
                {
                    _logger = value;
                    SslClientHelper.Logger = value;
                    this.m_clientInsp.Logger = value;
                }
            }
        }

        public OpgCredentials Credentials
        {
            get { return m_credentials; }
            // Null is ignored and the previous credentials are kept.
            set
            {
                if (value != null)
                {
                    m_credentials = value;
                }
            }
        }

        /// <summary>
        /// A default logger means logging works before any logger is assigned, including inside
        /// Initialize.
        /// </summary>
        private ILibLogger _logger = new DefaultILibLogger();
        private InspectWcfCalls m_clientInsp = null;

        public ProxyClientContext ProxyClientContext { get; private set; }
        /// <summary>
        /// Only ever set to true, so once one fetch found instances it stays true for later
        /// removals.
        /// </summary>
        public bool HasOPApplicationInstancesBehind { get; private set; }
        public TunnelManagerClient TunnelManagerClientProxy { get; private set; }

        #region Creators
        public TunnelManagerUtility(ProxyClientContext proxyClientContext)
        {
            Initialize(proxyClientContext);
        }

        public TunnelManagerUtility(ProxyClientContext proxyClientContext, OpgCredentials credentials)
        {
            Initialize(proxyClientContext, credentials);
        }
        private void Initialize(ProxyClientContext proxyClientContext, OpgCredentials credentials)
        {
            // The proxy is built before the credentials are checked, so null credentials throw
            // after the client already exists.
            Initialize(proxyClientContext);
            CheckValid.PluginCheckNull("OPGCredentials", credentials);
            m_credentials = credentials;
        }

        private void Initialize(ProxyClientContext proxyClientContext)
        {
            CheckValid.PluginCheckNull("ProxyClientContext", proxyClientContext);
            ProxyClientContext = proxyClientContext;

            TunnelManagerClientProxy = SslClientHelper
                .CreateClientForSSL<TunnelManagerClient, TunnelManager>(ProxyClientContext, false);
            m_clientInsp = new InspectWcfCalls()
            {
                Logger = this.Logger,
                FaultLogLevel = LogLevel.Always
            };
            // The inspector is added before any call is made, so faults are logged from the first
            // request onward.
            TunnelManagerClientProxy.Endpoint.Behaviors.Add(m_clientInsp);
        }
        #endregion

        #region TunnelManagerHelpers
        /// <summary>
        /// Get tunnel details
        /// </summary>
        public TunnelDetails GetTunnelDetails(string baseUriSegment)
        {
            return TunnelDetails(null, baseUriSegment);
        }

        public TunnelDetails GetTunnelDetails(string instanceName, string baseUriSegment)
        {
            // Argument 1 is written first, so instance "east" becomes "instanceName=east;"; a null
            // or empty name sends a null extra.
            return TunnelDetails(string.IsNullOrEmpty(instanceName) ? null :
                string.Format(CultureInfo.InvariantCulture, "{1}={0};", instanceName, "instanceName"), baseUriSegment);
        }

        public void WriteSshConfigurationFile(string sshConfigPath, string sshClientPrivateKeyFile, string sshPublicKeyFile, int sshPort)
        {
            CheckValid.PluginCheckNullOrEmpty("SshConfigPath", sshConfigPath);
            CheckValid.PluginCheckNullOrEmpty("SshClientPrivateKeyFile", sshClientPrivateKeyFile);
            CheckValid.PluginCheckNullOrEmpty("SshPublicKeyFile", sshPublicKeyFile);
            // Only zero and negative ports are rejected; no upper bound is checked.
            if (sshPort <= 0) { throw new IPPException("216", "SshClusterPort Invalid value."); }
            var sb = new StringBuilder();
            sb.AppendLine(string.Format("Port {0}", sshPort));
            sb.AppendLine("PasswordAuthentication no");
            sb.AppendLine("PubkeyAuthentication yes");
            sb.AppendLine("PreferredAuthentications publickey");
            sb.AppendLine("TCPKeepAlive no");
            // With ServerAliveInterval 15 and ServerAliveCountMax 2, an unresponsive server is
            // dropped after about 30 seconds of missed keepalives.
            sb.AppendLine("ServerAliveInterval 15");
            sb.AppendLine("ServerAliveCountMax 2");
            // The paths are quoted so values containing spaces stay one argument.
            sb.AppendLine("IdentityFile \"" + sshClientPrivateKeyFile + "\"");
            sb.AppendLine("UserKnownHostsFile \"" + sshPublicKeyFile + "\"");
            sb.AppendLine("ExitOnForwardFailure yes");
            FilesUtil.WriteStreamFile(sshConfigPath, sb.ToString());
        }

        public bool PingTunnelManager()
        {
            _logger.Log(" Try to test connection to TunnelManager");
            // Connection problems surface as IPPException from MakeWebCall, so false is returned
            // only for a null or empty reply, even after the "OK" log line.
            string pingResp = MakeWebCall(() => { return TunnelManagerClientProxy.pingTM("test"); });
            _logger.Log(" Test connection to TunnelManager is OK");
            return !string.IsNullOrEmpty(pingResp);
        }

        public string[] GetOPApplicationInstancesBehindOPG()
        {
            CheckValid.PluginCheckNull("OPGCredentials", m_credentials);
            var appIListReq = new GetApplicationInstanceListRequest()
            {
                certificateRequest = m_credentials.Base64PublicCertificate,
                opgHostName = m_credentials.OPGCertKeyPair.OPGID,
                signedOPGHostName = m_credentials.OPGCertKeyPair.SignedOPGID
            };

            string[] appInstList = MakeWebCall(() => { return TunnelManagerClientProxy.getOPApplicationInstanceList(appIListReq); }).applicationList;
            _logger.Log(appInstList != null ? string.Format(" Got {0} OP application instances behind VCG {1}", appInstList.Length, m_credentials.OPGCertKeyPair.OPGID) : " Got no OP application instances list behind VCG " + m_credentials.OPGCertKeyPair.OPGID);
            // Set whether or not the list is empty, so a null list still counts as fetched.
            m_gotRegAppInst = true;
            if (appInstList != null && appInstList.Length >= 1)
                HasOPApplicationInstancesBehind = true;
            return appInstList;
        }

        public void RemoveOPGTunnelData(bool saveSettings)
        {
            CheckValid.PluginCheckNull("OPGCredentials", m_credentials);
            // Makes sure HasOPApplicationInstancesBehind reflects the server before it decides
            // removeOPConfiguration.
            if (!m_gotRegAppInst) { GetOPApplicationInstancesBehindOPG(); }
            // Operator configuration is removed only when at least one instance was seen, and
            // saveSettings is passed on as deactivateTunnel.
            var remTun = new RemoveTunnelRequest()
            {
                certificateRequest = m_credentials.Base64PublicCertificate,
                opgHostName = m_credentials.OPGCertKeyPair.OPGID,
                signedOPGHostName = m_credentials.OPGCertKeyPair.SignedOPGID,
                removeOPConfiguration = HasOPApplicationInstancesBehind,
                deactivateTunnel = saveSettings
            };
            MakeWebCall(() => { return TunnelManagerClientProxy.removeTunnelInfo(remTun); });
            _logger.Log(string.Format("Removed tunnel data of VCG {0} with saveSettings {1}", m_credentials.OPGCertKeyPair.OPGID, saveSettings));
        }

        #endregion
        #region TunnelManager connections

        /// <summary>
        /// extra and baseUriSegment are sent as given; extra is null when no instance name was
        /// supplied.
        /// </summary>
        private TunnelDetails TunnelDetails(string extra, string baseUriSegment)
        {
            CheckValid.PluginCheckNull("OPGCredentials", m_credentials);
            var tunnelReq = new tunnelInfoRequest()
            {
                certificateRequest = m_credentials.Base64PublicCertificate,
                opgHostName = m_credentials.OPGCertKeyPair.OPGID,
                signedOPGHostName = m_credentials.OPGCertKeyPair.SignedOPGID,
                extra = extra,
                opgBaseUrl = baseUriSegment
            };

            _logger.Log(string.Format(" Try tunnel data for VCG {0}---{2}---{1} ", m_credentials.OPGCertKeyPair.OPGID, extra, baseUriSegment));

            tunnelInfoResponse tunnel = MakeWebCall(() => { return TunnelManagerClientProxy.getTunnelInfo(tunnelReq); });
            _logger.Log(" Got tunnel data");
            _logger.Log(tunnel.ODGHost);
            // ODGHost must be an absolute URI or the Uri constructor throws; without an explicit
            // port, an https address yields 443.
            var uri = new Uri(tunnel.ODGHost);
            // The endpoint host and port come from ODGHost, while the tunnel port comes from the
            // separate port field.
            return new TunnelDetails(uri.Host, uri.Port, Convert.ToInt32(tunnel.port), tunnel.publicKey);
        }

        /// <summary>
        /// Call wcf service here. Handles exceptions and does retry if connection to much has idle time.
        /// </summary>
        private T MakeWebCall<T>(Func<T> func)
        {
            try
            {
                // Certificate validation is overridden only around this call; the finally block
                // restores it even when the call throws.
                SslClientHelper.OverrideValidation();
                try
                {
                    T retObj = func();
                    return retObj;
                }
                finally
                {
                    SslClientHelper.RestoreValidation();
                }
            }
            catch (FaultException e)
            {
                // FaultException and SecurityNegotiationException both derive from
                // CommunicationException, so they must be caught before it or they would fall into
                // the reconnect branch. The fault text is first parsed as an IPPException in XML
                // form; if that fails, the raw message is wrapped with code 120.
                IPPException ie;
                try
                {
                    ie = IPPException.LoadFromXml(e.Message);
                }
                catch
                {
                    ie = new IPPException("120", e.Message);
                }
                throw ie;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException e)
            {
                throw new IPPException("104", "Could not establish trust relationship with the server.", e.ToString());
            }
            catch (TimeoutException)
            {
                // TimeoutException is not a CommunicationException, so a timeout ends the call
                // here without any reconnect.
                throw new IPPException("119", "Connection to Tunnel Manager timed out. Increase SendTimeout to Tunnel Manager binding.");
            }
            catch (CommunicationException ce)
            {
                var ip = new IPPException("117", "Could not connect to Tunnel Manager.", ce.ToString());
                // The context is rebuilt with the failure attached, then Initialize replaces the
                // proxy and inspector.
                var clientContext = SslClientHelper.RebuildProxyClientContext(this.ProxyClientContext, ip);
                Initialize(clientContext);
                _logger.Log(string.Format(" Calling {0}", this.TunnelManagerClientProxy.Endpoint.Address.Uri));
                // The lambdas read TunnelManagerClientProxy when invoked, so the repeated call
                // goes through the newly built proxy.
                return MakeWebCall(func);
            }
        }
        #endregion
    }
}
