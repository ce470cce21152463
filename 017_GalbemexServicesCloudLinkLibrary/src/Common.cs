/*
 * Shared static helpers for the gateway's service calls. The guards reject a call by throwing
 * IPPException: for non-local callers, bad instance names, missing credentials, or migration or
 * connection testing in progress. Factory and cleanup code handles the OnDemandGateway WCF client,
 * which is addressed through the SSH tunnel's local port. Error helpers log, run TestConnection
 * for code 301, and rethrow. Connection checks go through TcpClientWithTimeout, and
 * CheckTMConnectionSetUri falls back to a default port and rewrites
 * OpgSettings.CertificateManagerUri. Most helpers read or write OpgSettings, so values such as
 * RegisteredOPQueues, TunnelID and OPGInfoMessages are shared across calls.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.CloudLink.Library.ODGRef;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;
using System.ServiceModel.Dispatcher;
using Galbemex.Services.OPGateway.Utils;
using System.Globalization;

namespace Galbemex.Services.CloudLink.Library
{
    public static class Common
    {
        private const string OLD_FLOW_MESSAGE = "We recommend you to upgrade your Galbemex.net applications to their latest version";

        /// <summary>
        /// Must run inside a WCF operation, since it reads the caller's address from
        /// OperationContext.Current.
        /// </summary>
        public static void CheckLocalCall()
        {
            List<string> localIps = ServiceUtil.LocalhostAddresses();

            var clientEndpoint = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;

            OpgSettings.Logger.Log(LogLevel.Trace, string.Format("Address={0}, Port={1}", clientEndpoint.Address, clientEndpoint.Port));

            // A null address list rejects every caller with the same 323 error.
            if (localIps == null)
                throw new IPPException("323", String.Format("Call not local. Galbemex Cloud Gateway was installed to work only with On Premises applications running on the same machine."));

            // The remote address string must equal one list entry exactly, so a host written in a
            // different form from the listed one is rejected. The local list and the call address
            // are logged before throwing, to show the mismatch.
            if (!localIps.Exists(element => element.Equals(clientEndpoint.Address)))
            {
                foreach (var ip in localIps)
                {
                    OpgSettings.Logger.Log(LogLevel.Trace, string.Format("Local address: {0}", ip));
                }

                OpgSettings.Logger.Log(LogLevel.Trace, string.Format("Call address: {0}", clientEndpoint.Address));

                throw new IPPException("323", String.Format("Call not local. Galbemex Cloud Gateway was installed to work only with On Premises applications running on the same machine."));
            }
        }

        /// <summary>
        /// An instance name becomes part of the service address, the queue names and the instance
        /// folder, so it must be letters and digits only.
        /// </summary>
        public static void CheckInstanceName(string instanceName)
        {
            if (string.IsNullOrEmpty(instanceName))
            {
                throw new IPPException("324", "instanceName is null or empty.");
            }

            // char.IsLetterOrDigit accepts any Unicode letter or digit, so a name like Café1
            // passes while my-app fails with 326.
            if (!instanceName.All(char.IsLetterOrDigit))
            {
                throw new IPPException("326", "instanceName has an invalid value.");
            }
        }

        public static void ThrowExIfNoCredentials()
        {
            if (OpgSettings.NoCredentials)
                throw new Galbemex.Services.MGOPGCommon.Shared.Exceptions.IPPException("351", String.Format("Galbemex Cloud Gateway is installed without credentials. Please configure it providing your credentials then try again."));
        }

        /// <summary>
        /// Close is attempted only when the state is neither Closed nor Faulted. A faulted channel,
        /// or one whose Close throws, is aborted in finally instead, so each path that reaches the
        /// try ends in Close or Abort.
        /// </summary>
        public static void CloseOrAbortServiceChannel(ICommunicationObject communicationObject)
        {
            bool closed = false;
            if (communicationObject == null || communicationObject.State == CommunicationState.Closed)
            {
                return;
            }
            try
            {
                if (communicationObject.State != CommunicationState.Faulted)
                {
                    communicationObject.Close();
                    closed = true;
                }
            }
            catch (Exception ex)
            {
                OpgSettings.Logger.Log(LogLevel.Trace, "Could not close client", ex);
            }
            finally
            {
                if (!closed)
                {
                    AbortServiceChannel(communicationObject);
                }
            }
        }

        private static void AbortServiceChannel(ICommunicationObject communicationObject)
        {
            try
            {
                communicationObject.Abort();
            }
            catch (Exception ex)
            {
                OpgSettings.Logger.Log(LogLevel.Trace, "Could not abort client", ex);
            }
        }

        /// <summary>
        /// Aborts without trying a graceful close. A null client is ignored, and an Abort failure
        /// is logged with an empty message.
        /// </summary>
        public static void AbortOdgConnection(ICommunicationObject proxyClient)
        {
            if (proxyClient == null)
                return;

            try
            {
                proxyClient.Abort();
            }
            catch (Exception e)
            {
                OpgSettings.Logger.Log(string.Empty, e);
            }
        }

        /// <summary>
        /// Overrides SendTimeout on the binding after creation. Each client gets a new binding from
        /// CreateBasicHttpBinding, so other clients keep OpgSettings.RequestTimeout.
        /// </summary>
        public static ODGRef.OnDemandGatewayClient CreateOdgClient(TimeSpan sendTimeout)
        {
            var odg = CreateOdgClient();
            odg.Endpoint.Binding.SendTimeout = sendTimeout;
            return odg;
        }

        public static ODGRef.OnDemandGatewayClient CreateOdgClient()
        {
            // The ODG service is addressed through the SSH tunnel's local port, the same port
            // TestConnection checks on localhost.
            EndpointAddress address = new EndpointAddress(string.Format(CultureInfo.InvariantCulture, "http://localhost:{0}/OnDemandGatewayWeb/OnDemandGatewayService", OpgSettings.SSHTunnelOPG.SshLocalPort));
            ODGRef.OnDemandGatewayClient odg = new ODGRef.OnDemandGatewayClient(CreateBasicHttpBinding(), address);

            odg.Endpoint.Behaviors.Add(new InspectWcfCalls { Logger = OpgSettings.Logger, FaultLogLevel = LogLevel.Trace });
            // GetDynTunnelBehavior adds the signing headers to each request and updates
            // OpgSettings.TunnelID from replies.
            odg.Endpoint.Behaviors.Add(new GetDynTunnelBehavior());
            return odg;
        }

        public static async Task GetOPQueues()
        {
            OpgSettings.Logger.Log(LogLevel.Trace, "Get registered OP queues list");

            ODGRef.OnDemandGatewayClient odgc = CreateOdgClient();
            // Sends whatever TunnelID OpgSettings currently holds, which GetDynTunnelBehavior
            // updates from earlier replies.
            GetOPQueuesRequest req = new GetOPQueuesRequest()
            {
                dynamicTunnelId = OpgSettings.TunnelID
            };
            List<string> newLst = new List<string>();

            try
            {
                newLst.AddRange((await odgc.getRegisteredOPQueuesAsync(req)).@return);
            }
            catch (FaultException ex)
            {
                OpgSettings.Logger.Log(LogLevel.Trace, String.Format("GetRegisteredOPQueues exception: {0}{1}", Environment.NewLine, ex));
                IPPException ippex;
                // A fault whose message is IPPException XML is logged and rethrown as that
                // IPPException. If the XML cannot be loaded, the original FaultException is
                // rethrown.
                try
                {
                    ippex = IPPException.LoadFromXml(ex.Message);
                }
                catch
                {
                    throw ex;
                }
                OpgSettings.Logger.Log(String.Empty, ippex);
                throw ippex;
            }
            finally
            {
                // The channel is closed or aborted on every path, success or fault.
                Common.CloseOrAbortServiceChannel(odgc);
            }

            // Shared state changes only after a successful call, so a failure keeps the previous
            // list and flag. Listeners are notified and the list is logged only after both are
            // set.
            OpgSettings.RegisteredOPQueues = newLst;
            OpgSettings.GotRegisteredOPQueues = true;

            OpgSettings.OnRegisterQueuesChanged(EventArgs.Empty);
            LogRegisteredOPQueues();
        }

        public static void LogRegisteredOPQueues()
        {
            // Only null is reported as empty; an empty list logs just the heading line.
            if (OpgSettings.RegisteredOPQueues == null)
            {
                OpgSettings.Logger.Log(LogLevel.Trace, "Registered OP queues list is empty!");
                return;
            }

            OpgSettings.Logger.Log(LogLevel.Trace, "OP registered queues list: ");
            foreach (string wanted in OpgSettings.RegisteredOPQueues)
            {
                OpgSettings.Logger.Log(LogLevel.Trace, String.Format("Queue: {0}", wanted));
            }
        }

        /// <summary>
        /// Error 301 first triggers TestConnection, whose checks are logged. A null ippException is
        /// only logged, and the method returns without throwing. Otherwise the error is wrapped in
        /// a FaultException carrying its XML form.
        /// </summary>
        public static void ThrowIppFaultException(StringBuilder callDetails, IPPException ippException)
        {
            if (ippException != null && ippException.ErrorCode == "301")
                TestConnection();

            OpgSettings.Logger.Log(LogLevel.UserError, String.Format("{0}{2}{1}", ippException, callDetails, Environment.NewLine));

            if (ippException != null)
                LogServiceOk(ippException);

            if (ippException != null)
                throw new FaultException(ippException.FormatExceptionInXML());
        }

        public static void ThrowIppFaultException(string callDetails, IPPException ippException)
        {
            ThrowIppFaultException(new StringBuilder(callDetails), ippException);
        }

        public static void LogServiceOk(Galbemex.Services.MGOPGCommon.Shared.Exceptions.IPPException ex)
        {
            if (ex.GetInitialCode() == "5014" || ex.ErrorCode == "5014")
                OpgSettings.Logger.Log(LogLevel.Exception, "Error code 5014 is displayed in case of not correct parameters. Please first check that you are using correct Organization Number, Country Code, Application Type, Service Type, Service Release and Service Instance name. Then make sure that these parameters are configured correctly in On Demand Platform.");

            // The service-OK line is logged for every code except these five and 5517.
            List<string> notRelevantExceptions = new List<string>()
            {
                "332",
                "315",
                "317",
                "316",
                "306"
            };

            if (!notRelevantExceptions.Exists(a => a == ex.ErrorCode) && ex.ErrorCode != "5517")
                OpgSettings.Logger.Log(LogLevel.Exception, "Galbemex Cloud Gateway service is working OK!");
        }

        /// <summary>
        /// The checks are joined with &amp;&amp;, so they stop at the first failure: the cluster
        /// host, then the local tunnel port, then the update host on 443 (the UpdateHost setting).
        /// </summary>
        public static bool TestConnection()
        {
            return CheckConnection(OpgSettings.SSHTunnelOPG.SshClusterHost, OpgSettings.SSHTunnelOPG.SshClusterPort, true)
                && CheckConnection("localhost", OpgSettings.SSHTunnelOPG.SshLocalPort, true)
                && CheckConnection(System.Configuration.ConfigurationManager.AppSettings["UpdateHost"] ?? "gateway-update.example", 443, true);
        }

        /// <summary>
        /// Same flow as ThrowIppFaultException, except that it rethrows the IPPException itself
        /// instead of a FaultException.
        /// </summary>
        public static void ThrowIppExceptionSendODMsg(string callDetails, IPPException ippException)
        {
            if (ippException.ErrorCode == "301")
                TestConnection();

            OpgSettings.Logger.Log(LogLevel.UserError, string.Format("Error: {0}{1}{2}", ippException, Environment.NewLine, callDetails));

            LogServiceOk(ippException);

            throw ippException;
        }

        public static void LogResponseHeaders(HttpResponseMessageProperty httpResponseProp)
        {
            OpgSettings.Logger.Log(LogLevel.Trace, "Created response headers");

            // Logs every response header at Trace, one line per key.
            foreach (string e in httpResponseProp.Headers.AllKeys)
            {
                OpgSettings.Logger.Log(LogLevel.Trace, string.Format("{0}: {1}", e, httpResponseProp.Headers[e]));
            }
        }

        /// <summary>
        /// Returns null unless data is non-empty and logPlainText is true. With doEncrypt also
        /// true, the text is replaced, so data abc becomes
        /// START_ENCRYPTED[&lt;ciphertext&gt;]END_ENCRYPTED.
        /// </summary>
        public static string ResponseForLog(string data, bool doEncrypt, bool logPlainText)
        {
            string responseForLog = null;

            if (!string.IsNullOrEmpty(data) && logPlainText)
            {
                responseForLog = data;

                if (doEncrypt)
                {
                    responseForLog = EncryptData(data);
                }
            }

            return responseForLog;
        }

        private static string EncryptData(string data)
        {
            // Encrypted with the public key held in OpgSettings.CertKeys.
            string encrData = EncryptUtility.EncryptText(OpgSettings.CertKeys.PublicKey, data);
            data = string.Format(CultureInfo.InvariantCulture, "START_ENCRYPTED[{0}]END_ENCRYPTED", encrData);
            return data;
        }

        public static void CheckIfMigrationOrTestingConnection()
        {
            // Migration is checked first, so if both flags are set the caller gets 348.
            if (OpgSettings.IsMigrating)
                throw new IPPException("348", "Galbemex Cloud Gateway is migrating to new On Demand Gateway server. Please try again later.");

            if (OpgSettings.IsTestingConnection)
                throw new IPPException("349", "Galbemex Cloud Gateway is testing the connection to On Demand Gateway server. Please try again later.");
        }

        public static void AddOldFlowInfoMessage()
        {
            // Logged on every call, but added to OPGInfoMessages only once.
            OpgSettings.Logger.Log(LogLevel.Exception, OLD_FLOW_MESSAGE);

            if (!OpgSettings.OPGInfoMessages.Exists(a => a == OLD_FLOW_MESSAGE))
                OpgSettings.OPGInfoMessages.Add(OLD_FLOW_MESSAGE);
        }


        public static void AddDeprecatedInfoMessage(string message)
        {
            // The message is logged and stored only when the cluster host name contains stag;
            // otherwise nothing happens.
            if (!OpgSettings.SSHTunnelOPG.SshClusterHost.Contains("stag"))
                return;

            OpgSettings.Logger.Log(LogLevel.Exception, message);

            if (!OpgSettings.OPGInfoMessages.Exists(a => a == message))
                OpgSettings.OPGInfoMessages.Add(message);
        }

        public static void CheckTMConnectionSetUri(Uri serviceUri, string excode, string exmsg, int defPort, ConnectionSettings connectionSettings)
        {
            try
            {
                CheckConnectionInstall(serviceUri, excode, exmsg, connectionSettings);
            }
            catch (IPPException)
            {
                CheckConnection(serviceUri.Host, defPort, excode, exmsg, connectionSettings);
                OpgSettings.CertificateManagerUri = new Uri(string.Format("{0}://{1}:{2}{3}", serviceUri.Scheme, serviceUri.Host, defPort, serviceUri.AbsolutePath));
            }
        }

        public static void CheckConnectionInstall(Uri serviceAddress, string excode, string exmsg, ConnectionSettings connectionSettings)
        {
            CheckConnection(serviceAddress.Host, serviceAddress.Port, excode, exmsg, connectionSettings);
        }


        public static void CheckConnection(String hostname, int portno, string excode, string exmsg, ConnectionSettings connectionSettings)
        {
            // Uses the same 10000 timeout argument as CheckConnectionLibrary.CheckConnection and
            // passes the given connectionSettings through.
            var tcpClientWithTimeout = new TcpClientWithTimeout(hostname, portno, 10000, OpgSettings.Logger, connectionSettings);

            if (tcpClientWithTimeout.Connect())
            {
                OpgSettings.Logger.Log(LogLevel.Trace, string.Format(" Connection to  {0}:{1} is OK", hostname, portno));
                return;
            }

            OpgSettings.Logger.Log(LogLevel.Trace, String.Format("Could not connect to {0}:{1}.", hostname, portno));
            throw new Galbemex.Services.MGOPGCommon.Shared.Exceptions.IPPException(excode, exmsg);
        }

        public static bool CheckConnection(string hostName, int portNumber, bool logInfo = false)
        {
            bool result;
            // The logger is passed on only when logInfo is true; otherwise the check receives
            // null.
            var logger = logInfo ? OpgSettings.Logger : null;
            // localhost is checked with a fresh CheckConnectionLibrary holding default
            // ConnectionSettings. Every other host goes through OpgSettings.TestCheckConnection.
            if (hostName == "localhost")
            {
                var check = new CheckConnectionLibrary();
                result = check.CheckConnection(hostName, portNumber, logger);
            }
            else
            {
                result = OpgSettings.TestCheckConnection.CheckConnection(hostName, portNumber, logger);
            }

            if (logInfo)
            {
                OpgSettings.Logger.Log(LogLevel.Exception, string.Format("Connection to {0}:{1} is {2}", hostName, portNumber, result ? "OK" : "not OK"));
            }
            return result;
        }

        public static BasicHttpBinding CreateBasicHttpBinding()
        {
            // 4718592 bytes is 4.5 MiB (4.5 × 1024 × 1024). MaxBufferSize matches
            // MaxReceivedMessageSize because WCF requires the two to be equal in buffered transfer
            // mode. Open and close allow 2 minutes; send and receive use
            // OpgSettings.RequestTimeout.
            return new BasicHttpBinding { OpenTimeout = new TimeSpan(0, 2, 0), CloseTimeout = new TimeSpan(0, 2, 0), ReceiveTimeout = OpgSettings.RequestTimeout, SendTimeout = OpgSettings.RequestTimeout, MaxReceivedMessageSize = 4718592, MaxBufferPoolSize = 4718592, MaxBufferSize = Convert.ToInt32(4718592), ReaderQuotas = { MaxStringContentLength = Convert.ToInt32(4718592), MaxArrayLength = Convert.ToInt32(4718592), MaxBytesPerRead = 4096, MaxDepth = 64, MaxNameTableCharCount = 16384 } };
        }
    }
}
