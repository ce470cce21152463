/*
 * Forwards one on-demand data request to the remote gateway through a WCF client and returns a
 * DataResponse holding either the gateway's answer or an exception formatted as XML. Before the
 * async call, InvokeOD runs checks in order: credentials and local-call rules, the blacklist
 * cache, the provisioning flag, the decommissioned list, and for queue registrations a broker
 * check. A gateway response carrying a listed error code puts the service context into the
 * blacklist cache, and later calls with that context then fail with 350 without calling out.
 * Successful provisioning queue calls make the queue list be read again.
 */
namespace Galbemex.Services.OPGateway.OPGatewayService
{
    using Log = Core.Diagnostics.Log;
    using ODGRef = CloudLink.Library.ODGRef;
    using Core.Utilities;
    using MGOPGCommon.Shared.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using Shared;
    using Utils;
    using CloudLink.Library;

    public class InvokeOpOdOldFlow
    {
        /// <summary>
        /// Static and created on first use, so every instance shares one timer; StartTimerDebug and
        /// RecordTime use it only when Verbose logging is on.
        /// </summary>
        private static HiPerfTimer m_timer;
        private readonly ODDataRequest m_request;
        private string m_callDetails;
        private ODGRef.OnDemandGatewayClient m_odgClient;
        private ODGRef.DataResponse m_respOD;
        /// <summary>
        /// Set by IsIPProvisioningServiceCalled; it is ORed with LogOPSentData in every
        /// ResponseForLog call and gates both the broker check and the queue refresh.
        /// </summary>
        private bool m_isProvisioningCalled;
        private readonly List<IMessagingBroker> m_brokers;
        /// <summary>
        /// Matched against m_request.MethodName by exact, case-sensitive string equality.
        /// </summary>
        private const string REGISTER_QUEUE_METHOD = "registerQueue";
        private const string DEREGISTER_QUEUE_METHOD = "deregisterQueue";
        private const string REGISTER_MESSAGETYPE_QUEUE = "registerMessageTypeQueue";
        private const string DEREGISTER_MESSAGETYPE_QUEUE = "deregisterMessageTypeQueue";

        private bool m_logEncrypted;
        private OdgIntegrationContext m_ODGIntContext;

        public static HiPerfTimer Timer
        {
            get
            {
                if (m_timer == null)
                {
                    m_timer = new HiPerfTimer();
                }

                return m_timer;
            }
        }

        /// <summary>
        /// The default broker list holds a single MsmqMessagingBroker, so a queue registration
        /// passes the broker check only if that broker recognises the queue.
        /// </summary>
        public InvokeOpOdOldFlow(ODDataRequest request) : this(request, new List<IMessagingBroker> { new MsmqMessagingBroker() })
        {
        }

        /// <summary>
        /// The brokers are asked in order which one serves the queue a registration names.
        /// </summary>
        public InvokeOpOdOldFlow(ODDataRequest request, List<IMessagingBroker> brokers)
        {
            m_request = request;
            m_brokers = brokers;
        }

        public async Task<DataResponse> InvokeOD()
        {
            Common.AddOldFlowInfoMessage();
            StartTimerDebug();
            DataResponse resp;
            try
            {
                // These steps run before m_callDetails and m_ODGIntContext are set, so an
                // exception here is handled with m_callDetails still null.
                RunInitialChecks();
                m_odgClient = Common.CreateOdgClient(OpgSettings.RequestTimeout);
                var odDataRequest = PopulateODRequest();
                m_callDetails = BuildCallDetailsOPOD().ToString();
                m_ODGIntContext = new OdgIntegrationContext(m_request.ApplicationType, m_request.ServiceType, m_request.ServiceRelease) { HttpMethod = "POST", CalledMethod = m_request.MethodName };
                // The blacklist check runs before the provisioning flag and queue checks, so a
                // blacklisted service fails at once with 350; the cache key carries HttpMethod and
                // CalledMethod, while the decommissioned lookup below builds its key from
                // application type, service type and release only.
                if (OpgSettings.BlackListTokenCache.Exists(m_ODGIntContext))
                {
                    throw new IPPException("350", "One of Galbemex.net services is temporary down or in maintainance phase or there are connection problems between Galbemex.net services. Please try again later.");
                }
                // Must run before the parameter log and the broker check below, which both read
                // m_isProvisioningCalled.
                IsIPProvisioningServiceCalled();
                if (OpgSettings.DecomissionedList.ContainsKey(new OdgIntegrationContext(m_ODGIntContext.ApplicationType, m_ODGIntContext.ServiceType, m_ODGIntContext.ServiceRelease)))
                {
                    throw new IPPException("350", $"{m_ODGIntContext.ServiceType} was decommissioned. Please contact its support for more details.");
                }

                m_logEncrypted = m_request.LogContentEncrypted;
                var parametersForLog = Common.ResponseForLog(m_request.Parameters, m_logEncrypted, OpgSettings.LogOPSentData || m_isProvisioningCalled);
                m_callDetails += string.Format(CultureInfo.InvariantCulture, "Parameters: {0}", parametersForLog);

                CheckMSMQOrAMQInstalledAtRegisterQueue();
                Common.CheckIfMigrationOrTestingConnection();
                RecordTime("VCG InvokeOD till invokeOD");

                StartTimerDebug();
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug, "{0}", m_callDetails);
                // StartTimerDebug just above and RecordTime after the await time only the remote
                // call.
                var invokeOdResponse = await m_odgClient.invokeODAsync(odDataRequest);

                m_respOD = invokeOdResponse.@return;

                RecordTime("VCG InvokeOD of invokeOD");

                StartTimerDebug();
                // The gateway must echo the RequestID string it was sent, and that string came
                // from m_request.RequestID.ToString(), so TreatInvokeODResponse can parse
                // ResponseID back into a Guid.
                if (m_respOD.ResponseID != odDataRequest.RequestID)
                {
                    throw new IPPException("311", "RequestId is not equal to ResponseId.");
                }

                resp = await TreatInvokeODResponse();
            }
            catch (FaultException faultEx)
            {
                // FaultException derives from CommunicationException, so this handler has to stay
                // above the CommunicationException one to be reached.
                IPPException ippEx;
                try
                {
                    // A fault whose message parses as a serialized IPPException keeps its own code
                    // and has 314 added to its message ID; any other fault becomes a generic 314
                    // that carries the fault text.
                    ippEx = IPPException.LoadFromXml(faultEx.Message);
                    ippEx.AddCodeToMessageID("314");
                }
                catch (Exception ex)
                {
                    ippEx = new IPPException("314",
                        "There is a problem with Galbemex.net Gateway and we are working to fix it. Please try again later.",
                        faultEx.ToString());
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug, "{0}", ex);
                }
                resp = TreatInvokeODEx(ippEx, m_request);
            }
            catch (CommunicationException e)
            {
                // Code 301 makes TreatInvokeODEx run Common.TestConnection before it logs.
                resp = TreatInvokeODEx(new IPPException("301", "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", e.ToString()), m_request);
            }
            catch (TimeoutException)
            {
                resp = TreatInvokeODEx(new IPPException("321", "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side."), m_request);
            }
            catch (IPPException ippEx)
            {
                // Only this handler and the general one pass m_callDetails, so the error logs for
                // faults, connection failures and timeouts leave out the request summary.
                resp = TreatInvokeODEx(ippEx, m_request, m_callDetails);
            }
            catch (Exception e)
            {
                resp = TreatInvokeODEx(new IPPException("306", "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.", e.ToString()), m_request, m_callDetails);
            }
            finally
            {
                // Runs on every path, including failures before the client was created, and clears
                // the field so the instance keeps no channel afterwards.
                Common.CloseOrAbortServiceChannel(m_odgClient);
                m_odgClient = null;
            }

            RecordTime("VCG InvokeOD after invokeOD");
            // Every path above assigns resp; if the failure came before m_logEncrypted was read
            // from the request, the flag keeps its earlier value, false on a new instance.
            var responseForLog = Common.ResponseForLog(resp.Response, m_logEncrypted, OpgSettings.LogOPSentData || m_isProvisioningCalled);
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug,
                "{2}{1}InvokeOD Response: {1}{0}{1}InvokeOD Exception: {3}",
                responseForLog,
                Environment.NewLine, m_callDetails, resp.ExceptionMsg);
            return resp;
        }

        /// <summary>
        /// These checks throw before any client exists, and CheckLocalCall applies only to local
        /// installs.
        /// </summary>
        private static void RunInitialChecks()
        {
            Common.ThrowExIfNoCredentials();
            Common.AddDeprecatedInfoMessage(
                "This calling flow of a Galbemex.net service is deprecated. Please see chapter 1 of the latest guide: https://wiki.example/display/IPE/OP+application+developers+guide");

            if (OpgSettings.IsLocalInstall)
            {
                Common.CheckLocalCall();
            }
        }
        
        /// <summary>
        /// Stops the shared timer and logs the message followed by Timer.Duration and "ms"; with
        /// Verbose off this method and StartTimerDebug both return at once, so the timer is neither
        /// started nor stopped.
        /// </summary>
        private void RecordTime(string message)
        {
            if (!OpgServiceSettings.OPGServiceLogger.CheckLogLevel(Log.Level.Verbose))
            {
                return;
            }

            Timer.Stop();
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Verbose,
                "{1} {0}ms",
                Timer.Duration, message);
        }

        private void StartTimerDebug()
        {
            if (!OpgServiceSettings.OPGServiceLogger.CheckLogLevel(Log.Level.Verbose))
            {
                return;
            }
            Timer.Start();
        }

        // if we got here we got a timeout or other ipp exception
        private static DataResponse TreatInvokeODEx(IPPException ippex, ODDataRequest req,
            string callDetails = null)
        {
            // Builds a failed DataResponse with the request's own ID, an empty response and the
            // exception as XML, after logging the exception with the optional call details.
            if (ippex.ErrorCode == "301")
            {
                Common.TestConnection();
            }
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Error, "{0}{1}{2}", ippex, Environment.NewLine, callDetails);
            Common.LogServiceOk(ippex);
            return new DataResponse(req.RequestID, "", ippex.FormatExceptionInXML());
        }

        private async Task<DataResponse> TreatInvokeODResponse()
        {
            DataResponse resp;
            // An empty ExceptionMsg means success: the response is logged through ResponseForLog,
            // queues are refreshed for provisioning queue calls, and ResponseID is turned back
            // into a Guid.
            if (string.IsNullOrEmpty(m_respOD.ExceptionMsg))
            {
                var responseForLog = Common.ResponseForLog(m_respOD.Response, m_logEncrypted, OpgSettings.LogOPSentData || m_isProvisioningCalled);
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug,
                    "ODG Response: {1}{0}", responseForLog, Environment.NewLine);
                await GetRegisteredOPServicesOrQueues();
                resp = new DataResponse(new Guid(m_respOD.ResponseID), m_respOD.Response, "");
            }
            else
            {
                resp = CheckExpiredDynTunnelId();
            }
            return resp;
        }

        /// <summary>
        /// Writes one "Name: value" line per field, for example "ServiceType: " followed by its
        /// value; a null request gives an empty builder, and CheckExpiredDynTunnelId calls this
        /// again for its error log.
        /// </summary>
        private System.Text.StringBuilder BuildCallDetailsOPOD()
        {
            var callDetails = new System.Text.StringBuilder();
            if (m_request == null)
            {
                return callDetails;
            }

            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "RequestID: {0}", m_request.RequestID));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_request.ApplicationType, nameof(m_request.ApplicationType)));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_request.CountryCode, nameof(m_request.CountryCode)));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}",
                m_request.OrganizationNumber, nameof(m_request.OrganizationNumber)));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}",
                m_request.ServiceType, nameof(m_request.ServiceType)));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}",
                m_request.ServiceName, nameof(m_request.ServiceName)));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}",
                m_request.ServiceRelease, nameof(m_request.ServiceRelease)));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "MethodName: {0}", m_request.MethodName));

            return callDetails;
        }

        /// <summary>
        /// Maps the request onto the gateway's own contract type; RequestID becomes its Guid
        /// string, and DynamicTunnelId comes from OpgSettings.TunnelID, not from the request.
        /// </summary>
        private ODGRef.ODDataRequest PopulateODRequest()
        {
            return new ODGRef.ODDataRequest
            {
                ApplicationType = m_request.ApplicationType,
                OrganizationNumber = m_request.OrganizationNumber,
                CountryCode = m_request.CountryCode,
                MethodName = m_request.MethodName,
                Parameters = m_request.Parameters,
                RequestID = m_request.RequestID.ToString(),
                ServiceType = m_request.ServiceType,
                ServiceName = m_request.ServiceName,
                ServiceRelease = m_request.ServiceRelease,
                DynamicTunnelId = OpgSettings.TunnelID
            };
        }

        /// <summary>
        /// Parses the gateway's exception XML, and when its code or initial code is listed in
        /// BlackListCodes, caches the service context so InvokeOD answers 350 for that context
        /// while the entry exists.
        /// </summary>
        private DataResponse CheckExpiredDynTunnelId()
        {
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug, "ODG ExceptionResponse: {0}", m_respOD.ExceptionMsg);
            var ippException = IPPException.LoadFromXml(m_respOD.ExceptionMsg);
            if (OpgSettings.BlackListCodes.Contains(ippException.ErrorCode) ||
                OpgSettings.BlackListCodes.Contains(ippException.GetInitialCode()))
            {
                // An entry already present is left as it is; a new one is given
                // TimeToBlackListCalls in whole seconds, so 2.5 minutes is passed as 150.
                if (!OpgSettings.BlackListTokenCache.Exists(m_ODGIntContext))
                {
                    OpgSettings.BlackListTokenCache.AddOrUpdate(m_ODGIntContext,
                        null, Convert.ToInt32(OpgSettings.TimeToBlackListCalls.TotalSeconds), false);
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug, "Added service in blacklist cache for " +
                                                                                m_ODGIntContext.ApplicationType + "-" +
                                                                                m_ODGIntContext.ServiceType + "-" +
                                                                                m_ODGIntContext.ServiceRelease);
                }
            }
            // 312 is added to the message ID whether or not the service was blacklisted.
            ippException.AddCodeToMessageID("312");
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Error, "{0}{1}{2}", ippException, Environment.NewLine, BuildCallDetailsOPOD());
            Common.LogServiceOk(ippException);
            return new DataResponse(new Guid(m_respOD.ResponseID), "", ippException.FormatExceptionInXML());
        }

        /// <summary>
        /// Sets the provisioning flag and, for services with a configured info message, records
        /// that message once in OPGInfoMessages.
        /// </summary>
        /// <summary>
        /// A provisioning call that adds or removes a queue changes the queues registered for this
        /// gateway: they are read again.
        /// </summary>
        private async Task GetRegisteredOPServicesOrQueues()
        {
            // Only the four queue methods of the provisioning service trigger the refresh; other
            // provisioning methods and all other services skip it.
            if (m_isProvisioningCalled && (m_request.MethodName == REGISTER_QUEUE_METHOD || m_request.MethodName == DEREGISTER_QUEUE_METHOD
                || m_request.MethodName == REGISTER_MESSAGETYPE_QUEUE || m_request.MethodName == DEREGISTER_MESSAGETYPE_QUEUE))
            {
                await Common.GetOPQueues();
            }
        }

        /// <summary>
        /// A queue registration needs a working broker for the queue it names (326 when no broker
        /// knows the queue); deregistering needs none.
        /// </summary>
        private void CheckMSMQOrAMQInstalledAtRegisterQueue()
        {
            // Deregistration methods skip this check; the first broker in list order whose
            // CheckBrokerInRequest accepts the parameters is the one whose status is checked.
            if (m_isProvisioningCalled && (m_request.MethodName == REGISTER_QUEUE_METHOD || m_request.MethodName == REGISTER_MESSAGETYPE_QUEUE))
            {
                var broker = m_brokers.FirstOrDefault(b => b.CheckBrokerInRequest(m_request.Parameters));
                if (broker == null)
                {
                    throw new IPPException("326", "QueueName has an invalid value.");
                }

                // Any exception from the status check reaches InvokeOD's handlers before the
                // remote call is made.
                broker.CheckBrokerStatus();
            }
        }

        private void IsIPProvisioningServiceCalled()
        {
            // True only when both the application type and the service type equal the provisioning
            // settings.
            m_isProvisioningCalled = m_request.ApplicationType == OpgSettings.ApplicationTypeIPProvisioning &&
                                     m_request.ServiceType == OpgSettings.ServiceTypeIPProvisioning;
            try
            {
                // Info messages are looked up by service type; the message is logged on every
                // matching call but added to OPGInfoMessages only when no equal string is there
                // yet, and any error here is logged at Debug so the call goes on.
                if (OpgSettings.ApplicationTypeInfoMessages.Count > 0 &&
                    OpgSettings.ApplicationTypeInfoMessages.ContainsKey(m_request.ServiceType))
                {
                    var msg = OpgSettings.ApplicationTypeInfoMessages[m_request.ServiceType];
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Info, msg);
                    if (!OpgSettings.OPGInfoMessages.Exists(a => a == msg))
                    {
                        OpgSettings.OPGInfoMessages.Add(msg);
                    }
                }
            }
            catch (Exception e)
            {
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug, "Show info message error: {0}", e);
            }
        }
    }
}
