/*
 * Wraps a WCF client for a remote Tunnel Manager service, used by an installer to fetch tunnel
 * details, query OP application instances, remove tunnel data, ping the service and prepare
 * OpenSSH binaries and an ssh config file. Constructors build the client proxy from a supplied
 * ProxyClientContext or from the tunnelManagerConfig section, and may also take the OPG
 * credentials that most requests carry. Every service call goes through MakeWebCall, which sets up
 * shared Common state and turns WCF failures into IPPException codes. The instance caches whether
 * the instance list has been fetched, and RemoveOPGTunnelData relies on that flag.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Text;
using Ionic.Zip;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.InstallerClients.TunnelManagerRef;
using Galbemex.Services.OPGateway.Shared;
namespace Galbemex.Services.OPGateway.Library.Installer
{
    public class TunnelManagerUtility
    {
        /// <summary>
        /// Assigning null is ignored and keeps the previous credentials, so once set they cannot be
        /// cleared through this property.
        /// </summary>
        public OPGCredentials Credentials
        {
            get { return m_credentials; }
            set
            {
                if (value != null)
                {
                    m_credentials = value;
                }
            }
        }

        /// <summary>
        /// Null is ignored here as well, so the DefaultILibLogger created with the field stays in
        /// use until a real logger is assigned.
        /// </summary>
        public ILibLogger Logger
        {
            get { return _logger; }
            set
            {
                if (value != null)
                {
                    _logger = value;
                }
            }
        }

        public ProxyClientContext ProxyClientContext { get; private set; }

        /// <summary>
        /// Only GetOPApplicationInstancesBehindOPG sets this, and only to true when at least one
        /// instance comes back; it is never reset to false, so it stays true after a later empty
        /// result.
        /// </summary>
        public bool HasOPApplicationInstancesBehind { get; private set; }

        public TunnelManagerClient TunnelManagerClientProxy { get; private set; }

        /// <summary>
        ///     Standard constructor
        /// </summary>
        public TunnelManagerUtility()
        {
            var v_proxyClientContext = GetProxyClientFromConfig();
            Initialize(v_proxyClientContext);
        }

        /// <summary>
        ///     Constructor with extra parameter to expose the wc object
        /// </summary>
        /// <param name="proxyClientContext"></param>
        public TunnelManagerUtility(ProxyClientContext proxyClientContext)
        {
            Initialize(proxyClientContext);
        }

        /// <summary>
        ///     Constructor with extra parameter to expose the wc object with OPGID and OPGCert directly
        /// </summary>
        /// <param name="proxyClientContext"></param>
        /// <param name="credentials"></param>
        public TunnelManagerUtility(ProxyClientContext proxyClientContext, OPGCredentials credentials)
        {
            Initialize(proxyClientContext, credentials);
        }

        /// <summary>
        /// The proxy is built before the credentials are checked, so a null credentials argument is
        /// rejected only after the client has been created.
        /// </summary>
        private void Initialize(ProxyClientContext p_proxyClientContext, OPGCredentials p_credentials)
        {
            Initialize(p_proxyClientContext);

            CheckValid.PluginCheckNull("OPGCredentials", p_credentials);
            m_credentials = p_credentials;
        }

        private void Initialize(ProxyClientContext p_proxyClientContext)
        {
            CheckValid.PluginCheckNull("ProxyClientContext", p_proxyClientContext);
            ProxyClientContext = p_proxyClientContext;
            // The proxy is created once per instance and reused by every call below.
            TunnelManagerClientProxy = Common.CreateClientForSSL<TunnelManagerClient, TunnelManager>(ProxyClientContext, false);
        }

        /// <summary>
        ///     Constructor with OPGID and OPGCert directly
        /// </summary>
        /// <param name="credentials"></param>
        public TunnelManagerUtility(OPGCredentials credentials)
        {
            var v_proxyClientContext = GetProxyClientFromConfig();
            Initialize(v_proxyClientContext, credentials);
        }

        /// <summary>
        /// The tunnelManagerConfig section must exist and be a TMConfigSection, since its members
        /// are read without a null check; the address becomes the proxy endpoint and the four
        /// timeouts are copied into the context.
        /// </summary>
        private static ProxyClientContext GetProxyClientFromConfig()
        {
            var s_config = ConfigurationManager.GetSection("tunnelManagerConfig") as TMConfigSection;

            var v_proxyClientContext = new ProxyClientContext(new Uri(s_config.TunnelManagerAddress))
            {
                OpenTimeout = s_config.OpenTimeout,
                ReceiveTimeout = s_config.ReceiveTimeout,
                CloseTimeout = s_config.CloseTimeout,
                SendTimeout = s_config.SendTimeout
            };
            return v_proxyClientContext;
        }

        public TunnelDetails GetTunnelDetails(string baseUriSegment)
        {
            return TunnelDetails(null, baseUriSegment, null, null);
        }

        public TunnelDetails GetTunnelDetails(string instanceName, string baseUriSegment)
        {
            // A non-empty name is sent as the extra field, e.g. "App1" becomes
            // "instanceName=App1;"; null or empty sends no extra value.
            if (!string.IsNullOrEmpty(instanceName))
                return TunnelDetails(string.Format(CultureInfo.InvariantCulture, @"{1}={0};", instanceName,
                    "instanceName"), baseUriSegment, null, null);
            return TunnelDetails(null, baseUriSegment, null, null);
        }

        public TunnelDetails GetTunnelDetails(string baseUriSegment, string machineHostName, string queueName)
        {
            return TunnelDetails(null, baseUriSegment, machineHostName, queueName);
        }

        public TunnelDetails GetTunnelDetails(string instanceName, string baseUriSegment, string machineHostName,
            string queueName)
        {
            if (!string.IsNullOrEmpty(instanceName))
                return TunnelDetails(
                    string.Format(CultureInfo.InvariantCulture, @"{1}={0};", instanceName, "instanceName"),
                    baseUriSegment, machineHostName, queueName);
            return TunnelDetails(null, baseUriSegment, machineHostName, queueName);
        }

        /// <summary>
        /// Asks the service for the OpenSSH archive address, downloads it as openssh.zip inside
        /// openSSHPath, extracts it there and then deletes the archive.
        /// </summary>
        public void DownloadSshBinaries(string openSSHPath)
        {
            CheckValid.PluginCheckNullOrEmpty("OpenSSHPath", openSSHPath);

            var v_url = MakeWebCall(() =>
            {
                _logger.Log(" Try to get openSSH files address from TunnelManager");
                // The typeName value selects which binaries the service returns a URL for.
                string v_path = TunnelManagerClientProxy.getSshBinariesUrl(new SshBinariesDetails { typeName = "OPENSSH" });
                _logger.Log(string.Format(" Got openSSH files address from TunnelManager {0}", v_path));
                return v_path;
            });

            //if path doesn't exist create the same
            if (!Directory.Exists(openSSHPath))
            {
                Directory.CreateDirectory(openSSHPath);
            }

            //Download all the required files in zip formmat
            //Download Files
            var v_zipPath = Path.Combine(openSSHPath, "openssh.zip");
            using (var v_client = new WebClient())
            {
                if (openSSHPath != null)

#pragma warning disable S4423 // Weak SSL/TLS protocols should not be used
                    v_client.DownloadFile(new Uri(v_url), v_zipPath);
#pragma warning restore S4423 // Weak SSL/TLS protocols should not be used

                _logger.Log("Downloaded OpenSSH");
            }

            //Extract Files
            using (var v_zip = ZipFile.Read(v_zipPath))
            {
                _logger.Log("Unzipping OpenSSH");
                // Existing files with the same names are overwritten without prompting, so running
                // this twice refreshes the binaries in place.
                v_zip.ExtractAll(openSSHPath, ExtractExistingFileAction.OverwriteSilently);
                _logger.Log(string.Format("Extracted OpenSSH in {0}", openSSHPath));
            }

            // Delete Zip ball
            FilesUtil.DeleteFile(v_zipPath);
        }

        /// <summary>
        /// Writes an ssh client config that allows only public-key login, with the given key files
        /// and port, replacing the file at sshConfigPath.
        /// </summary>
        public void WriteSshConfigurationFile(string sshConfigPath,
            string sshClientPrivateKeyFile, string sshPublicKeyFile, int sshPort)
        {
            CheckValid.PluginCheckNullOrEmpty("SshConfigPath", sshConfigPath);
            CheckValid.PluginCheckNullOrEmpty("SshClientPrivateKeyFile", sshClientPrivateKeyFile);
            CheckValid.PluginCheckNullOrEmpty("SshPublicKeyFile", sshPublicKeyFile);
            // Zero or negative ports raise IPPException code 216; there is no upper bound check.
            if (sshPort <= 0)
                throw new IPPException("216", "SshClusterPort Invalid value.");

            var v_sshConfigContents = new StringBuilder();
            v_sshConfigContents.AppendLine(string.Format("Port {0}", sshPort));
            v_sshConfigContents.AppendLine("PasswordAuthentication no");
            v_sshConfigContents.AppendLine("PubkeyAuthentication yes");
            v_sshConfigContents.AppendLine("PreferredAuthentications publickey");
            // TCP keepalive is off and liveness relies on ssh-level messages: 15 seconds times 2
            // unanswered probes drops a dead server after about 30 seconds.
            v_sshConfigContents.AppendLine("TCPKeepAlive no");
            v_sshConfigContents.AppendLine("ServerAliveInterval 15");
            v_sshConfigContents.AppendLine("ServerAliveCountMax 2");

            // Paths are quoted so file locations containing spaces stay intact in the config.
            v_sshConfigContents.AppendLine(string.Format("IdentityFile \"{0}\"", sshClientPrivateKeyFile));
            v_sshConfigContents.AppendLine(string.Format("UserKnownHostsFile \"{0}\"", sshPublicKeyFile));
            // Makes ssh exit instead of staying connected when a requested port forward cannot be
            // set up.
            v_sshConfigContents.AppendLine("ExitOnForwardFailure yes");

            //Write to file
            FilesUtil.WriteStreamFile(sshConfigPath, v_sshConfigContents.ToString());
        }

        /// <summary>
        /// Returns true when the ping succeeds; a WCF failure comes back as an IPPException from
        /// MakeWebCall rather than as false.
        /// </summary>
        public bool PingTunnelManager()
        {
            m_pingTM = MakeWebCall(() =>
            {
                _logger.Log(" Try to test connection to TunnelManager");
                TunnelManagerClientProxy.pingTM("test");
                _logger.Log(" Test connection to TunnelManager is OK");
                return true;
            });
            return m_pingTM;
        }

        public string[] GetOPApplicationInstancesBehindOPG()
        {
            // The credentials must already be set through a constructor or the Credentials
            // property.
            CheckValid.PluginCheckNull("OPGCredentials", m_credentials);
            var v_appInstances = MakeWebCall(() =>
            {
                var v_request = new GetApplicationInstanceListRequest()
                {
                    certificateRequest = m_credentials.Base64PublicCertificate,
                    opgHostName = m_credentials.OPGID,
                    signedOPGHostName = m_credentials.SignedOPGID
                };
                // The returned array may be null; it is passed back to the caller unchanged.
                var v_appInstanceList = TunnelManagerClientProxy
                    .getOPApplicationInstanceList(v_request)
                    .applicationList;
                _logger.Log((v_appInstanceList != null)
                    ? string.Format(" Got {0} OP application instances behind OPG {1}", v_appInstanceList.Length,
                        m_credentials.OPGID)
                    : string.Format(" Got no OP application instances list behind OPG {0}", m_credentials.OPGID));
                // Marks the list as fetched even when it is null or empty, so RemoveOPGTunnelData
                // will not ask for it again.
                m_gotRegAppInst = true;
                if ((v_appInstanceList != null) && (v_appInstanceList.Length >= 1))
                {
                    HasOPApplicationInstancesBehind = true;
                }

                return v_appInstanceList;
            });
            m_appInstances = v_appInstances;
            return v_appInstances;
        }

        public void RemoveOPGTunnelData(bool saveSettings)
        {
            CheckValid.PluginCheckNull("OPGCredentials", m_credentials);

            // The result of this call is discarded; it only returns true because MakeWebCall needs
            // a value.
            MakeWebCall(() =>
            {
                // Fetches the instance list first if it has not been fetched yet, so
                // HasOPApplicationInstancesBehind is current for the request. That nested call
                // enters and leaves MakeWebCall on its own, so its finally block calls
                // Common.RestoreValidation before removeTunnelInfo is sent.
                if (!m_gotRegAppInst)
                    GetOPApplicationInstancesBehindOPG();
                var v_request = new RemoveTunnelRequest()
                {
                    certificateRequest = m_credentials.Base64PublicCertificate,
                    opgHostName = m_credentials.OPGID,
                    signedOPGHostName = m_credentials.SignedOPGID,
                    removeOPConfiguration = HasOPApplicationInstancesBehind,
                    deactivateTunnel = saveSettings
                };
                TunnelManagerClientProxy.removeTunnelInfo(v_request);
                _logger.Log(string.Format("Removed tunnel data of OPG {0} with saveSettings {1}", m_credentials.OPGID,
                    saveSettings));
                return true;
            });
        }

        /// <summary>
        /// Shared body of every GetTunnelDetails overload: builds a signed tunnelInfoRequest, sends
        /// it and turns the response into a TunnelDetails.
        /// </summary>
        private TunnelDetails TunnelDetails(
            string p_extra,
            string p_baseUriSegment,
            string p_machineHostName,
            string p_queue)
        {
            CheckValid.PluginCheckNull("OPGCredentials", m_credentials);

            m_tunnelDetails = MakeWebCall(() =>
            {
                string v_opOutputQueue = null;
                // The queue is sent only when both the queue name and the host name are non-empty;
                // the host name itself is used only for this test and is not sent.
                if (!string.IsNullOrEmpty(p_queue) && !string.IsNullOrEmpty(p_machineHostName))
                    v_opOutputQueue = MSMQUtil.FormatLocalMachineQueueName(p_queue);

                var v_request = new tunnelInfoRequest
                {
                    certificateRequest = m_credentials.Base64PublicCertificate,
                    opgHostName = m_credentials.OPGID,
                    signedOPGHostName = m_credentials.SignedOPGID,
                    extra = p_extra,
                    opgBaseUrl = p_baseUriSegment,
                    opMasterQueue = v_opOutputQueue
                };
                _logger.Log(string.Format(" Try tunnel data for OPG {0}---{2}---{1}---{3} ", m_credentials.OPGID, p_extra, p_baseUriSegment, v_opOutputQueue));
                var v_response = TunnelManagerClientProxy.getTunnelInfo(v_request);
                _logger.Log(" Got tunnel data");
                _logger.Log(v_response.ODGHost);
                // Host and port come from the ODGHost address; if it has no explicit port the URI
                // scheme default is used, e.g. 443 for https. The separate port field of the
                // response becomes the third TunnelDetails argument.
                var v_uri = new Uri(v_response.ODGHost);
                var v_tunnelDetails = new TunnelDetails(v_uri.Host, v_uri.Port, Convert.ToInt32(v_response.port), v_response.publicKey,
                     v_opOutputQueue);
                return v_tunnelDetails;
            });
            return m_tunnelDetails;
        }
        
        /// <summary>
        ///     Wrapper method func that handles commons exceptions when using Wcf web service
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="func"></param>
        /// <returns></returns>
        private T MakeWebCall<T>(Func<T> func)
        {
            // Setup Logger
            try
            {
                // Common.Logger is shared state, so it is reassigned before each call to route
                // Common's logging through this instance's logger.
                Common.Logger = Logger;
                // OverrideValidation runs before the call and RestoreValidation in finally, so the
                // override is undone whether the call succeeds or throws.
                Common.OverrideValidation();

                var v_result = func();
                return v_result;
            }
            catch (FaultException e)
            {
                IPPException v_ippException;
                try
                {
                    // A fault message carrying a serialized IPPException is rethrown as that
                    // exception; when it cannot be parsed, code 120 wraps the raw message.
                    v_ippException = IPPException.LoadFromXml(e.Message);
                }
                catch
                {
                    v_ippException = new IPPException("120", e.Message);
                }
                throw v_ippException;
            }
            catch (SecurityNegotiationException)
            {
                throw new IPPException("104", "Could not establish trust relationship with the server.");
            }
            catch (TimeoutException)
            {
                throw new IPPException("119",
                    "Connection to Tunnel Manager timed out. Increase SendTimeout to Tunnel Manager binding.");
            }
            catch (CommunicationException)
            {
                throw new IPPException("117", "Could not connect to Tunnel Manager.");
            }
            finally
            {
                Common.RestoreValidation();
            }
        }


        #region Private Properties
        /// <summary>
        /// Starts as a default logger so calls made before Logger is assigned can still log.
        /// </summary>
        ILibLogger _logger = new DefaultILibLogger();
        private TunnelDetails m_tunnelDetails;
        private bool m_pingTM = false;
        private OPGCredentials m_credentials;
        private string[] m_appInstances = null;
        /// <summary>
        /// Set by GetOPApplicationInstancesBehindOPG and read by RemoveOPGTunnelData to skip a
        /// second instance-list request.
        /// </summary>
        private bool m_gotRegAppInst;
        #endregion
    }
}
