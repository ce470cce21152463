/*
 * Forwards an on-premises data request to the on-demand gateway (ODG) client and turns the reply,
 * or any failure, into a DataResponse. InvokeOD drives the flow. It checks the settings and builds
 * the outgoing request and a call description. It rejects blacklisted services and checks the
 * local messaging broker for queue registrations. It then calls invokeOD and passes the reply to
 * TreatInvokeODResponse. Every exception is mapped to a coded IPPException and formatted by
 * TreatInvokeODEx. The private methods read instance fields that InvokeOD fills in order, and a
 * reply carrying error 520 makes CheckExpiredDynTunnelId refresh the shared tunnel id and retry
 * once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Text;
using Galbemex.Core.Utilities;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using ODGRef = Galbemex.Services.CloudLink.Library.ODGRef;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    public class InvokeOPODOldFlow
    {
        #region Private Data

        /// <summary>
        /// Static, so every instance starts and stops this same timer; it only runs while Debug
        /// logging is enabled.
        /// </summary>
        private static HiPerfTimer m_timer;
        /// <summary>
        /// The four queue method names: both register names make InvokeOD check the broker before
        /// calling ODG, and all four refresh the on-premises queues after a successful reply.
        /// </summary>
        private const string REGISTER_QUEUE_METHOD = "registerQueue";
        private const string DEREGISTER_QUEUE_METHOD = "deregisterQueue";
        private const string REGISTER_MESSAGETYPE_QUEUE = "registerMessageTypeQueue";
        private const string DEREGISTER_MESSAGETYPE_QUEUE = "deregisterMessageTypeQueue";
        /// <summary>
        /// The incoming request
        /// </summary>
        private readonly ODDataRequest m_request;
        /// <summary>
        /// The trace list built while the call is processed.
        /// </summary>
        private TraceListUtil m_traceLst;
        /// <summary>
        /// Starts as BuildCallDetailsOPOD text, with the logged parameters appended; it stays null
        /// if PopulateODRequest throws, since it is assigned after that call.
        /// </summary>
        private string m_callDetails;
        /// <summary>
        /// Created at the start of each InvokeOD call and closed and nulled in its finally block;
        /// CheckExpiredDynTunnelId reuses it for the tunnel refresh and retry.
        /// </summary>
        private ODGRef.OnDemandGatewayClient m_odgClient;
        /// <summary>
        /// Holds the first ODG reply, replaced by the retry's reply when the tunnel id is
        /// refreshed.
        /// </summary>
        private ODGRef.DataResponse m_respOD;
        /// <summary>
        /// Its RequestID is the request Guid as a string, which every reply's ResponseID is
        /// compared against; DynamicTunnelId is overwritten on refresh.
        /// </summary>
        private ODGRef.ODDataRequest m_odDataRequest;
        /// <summary>
        /// True when both application type and service type match the provisioning settings; it
        /// widens logging and enables the broker check and the queue refresh.
        /// </summary>
        private bool m_isProvisioningCalled;
        /// <summary>
        /// Copied from the request in InvokeOD and passed to every ResponseForLog call.
        /// </summary>
        private bool m_logEncrypted;

        /// <summary>
        /// Tried in list order by UseBroker; the first that recognises the request is used.
        /// </summary>
        private readonly List<IMessagingBroker> m_brokers;
        /// <summary>
        /// Stays null until UseBroker picks a broker.
        /// </summary>
        private IMessagingBroker m_broker;
        /// <summary>
        /// Application type, service type and release of the call, used as the blacklist cache key.
        /// </summary>
        private ODGIntegrationContext m_ODGIntContext;

        public static HiPerfTimer Timer
        {
            // Creates the timer on first access.
            get { return m_timer ?? (m_timer = new HiPerfTimer()); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Construct all required object.
        /// </summary>
        /// <param name="request">The incoming request</param>
        public InvokeOPODOldFlow(ODDataRequest request)
        {
            m_request = request;

            // This constructor always uses a single MSMQ broker.
            m_brokers = new List<IMessagingBroker>
            {
                new MSMQMessagingBroker()
            };
        }

        /// <summary>
        /// Uses the given list as is, so its order decides which broker UseBroker picks.
        /// </summary>
        public InvokeOPODOldFlow(ODDataRequest request, List<IMessagingBroker> brokers)
        {
            m_request = request;
            m_brokers = brokers;
        }

        #endregion

        #region InvokeOD

        /// <summary>
        /// Create the OPG Data Response, if any error occur, set it to errorCode, and return the 
        /// response back to the caller
        /// </summary>
        /// <returns>OPGDataResp, carrying the exception details if an error occurred</returns>
        public DataResponse InvokeOD()
        {
            // Each stage below stops the timer, logs the elapsed time and restarts it, so every
            // logged duration covers only that stage.
            if (OPGServiceSettings.OPGServiceLogger.CheckLogLevel(Galbemex.Core.Diagnostics.Log.Level.Debug))
            {
                Timer.Start();
            }
            // The "OPG" module is index 0, the module AddTraceActionToModule and TreatInvokeODEx
            // write their actions to.
            m_traceLst = new TraceListUtil();
            m_traceLst.AddNewModule("OPG", null);
            DataResponse resultODGResponse = null;

            try
            {
                if (OPGSettings.IsLocalInstall)
                {
                    Common.CheckLocalCall();
                    AddTraceActionToModule(TraceListUtil.BuildAction("Call is local", "Ok"));
                }
                m_odgClient = Common.CreateOdgClient();
                AddTraceActionToModule(TraceListUtil.BuildAction("Created ODG client", "Ok"));

                // Throws 318 when no tunnel id is known yet, which reaches the IPPException catch
                // with m_callDetails still null.
                m_odDataRequest = PopulateODRequest();
                m_callDetails = BuildCallDetailsOPOD().ToString();

                m_ODGIntContext = new ODGIntegrationContext(m_request.ApplicationType, m_request.ServiceType, m_request.ServiceRelease);
                // A cached context is refused here with 5112 without contacting ODG;
                // CheckExpiredDynTunnelId adds the entry when ODG itself answers 5112.
                if (OPGSettings.BlackListTokenCache.Exists(m_ODGIntContext))
                {
                    throw new IPPException("5112", "The called Galbemex.net service is temporary down or in maintainance phase. Please try again later.");
                }

                AddTraceActionToModule(TraceListUtil.BuildAction("Request OD populated", "Ok"));

                // Must run before the parameter logging and the broker check, which both read
                // m_isProvisioningCalled.
                IsIPProvisioningServiceCalled();
                m_logEncrypted = m_request.LogContentEncrypted;
                string dataLog = Common.ResponseForLog(m_request.Parameters, m_logEncrypted, OPGSettings.LogOPSentData || m_isProvisioningCalled);
                m_callDetails += string.Format(CultureInfo.InvariantCulture, "Parameters: {0}", dataLog);
                
                //Check the local broker OP install before forwarding to OD
                CheckMSMQOrAMQInstalledAtRegisterQueue();

                if (OPGServiceSettings.OPGServiceLogger.CheckLogLevel(Galbemex.Core.Diagnostics.Log.Level.Debug))
                {
                    Timer.Stop();
                    OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Debug, "OPG InvokeOD till invokeOD {0}ms", Timer.Duration);
                    Timer.Start();
                }
                Common.CheckIfMigrationOrTestingConnection();
                OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Verbose, "{0}", m_callDetails);
                // The only ODG call in the normal path; WCF faults, communication failures and
                // timeouts from it are mapped by the catch blocks below.
                m_respOD = m_odgClient.invokeOD(m_odDataRequest);
                if (OPGServiceSettings.OPGServiceLogger.CheckLogLevel(Galbemex.Core.Diagnostics.Log.Level.Debug))
                {
                    Timer.Stop();
                    OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Debug, "OPG InvokeOD of invokeOD {0}ms", Timer.Duration);
                    Timer.Start();
                }

                AddTraceActionToModule(TraceListUtil.BuildAction("Call InvokeOD at ODG", "Ok"));

                // Compared as strings; a mismatch becomes error 311.
                if (m_respOD.ResponseID != m_odDataRequest.RequestID)
                {
                    throw new IPPException("311", "RequestId is not equal to ResponseId.");
                }

                resultODGResponse = TreatInvokeODResponse();
            }
            catch (FaultException fEx)
            {
                // Fallback used when the fault message is not IPPException XML; a parsed exception
                // replaces it and gets 314 added to its message id.
                IPPException ex = new IPPException("314", "There is a problem with Galbemex On Demand Gateway and we are working to fix it. Please try again later.", fEx.ToString());

                try
                {
                    ex = IPPException.LoadFromXml(fEx.Message);
                    ex.AddCodeToMessageID("314");
                }
                catch (Exception e)
                {
                    // A parse failure is only logged at Verbose, and the generic 314 exception
                    // built above is kept.
                    OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Verbose, "{0}", e);
                }

                resultODGResponse = TreatInvokeODEx(ex, m_traceLst, "Call InvokeOD at ODG", m_request, null);
            }
            catch (CommunicationException cEx)
            {
                // FaultException derives from CommunicationException, so its catch must stay above
                // this one; code 301 also makes TreatInvokeODEx test the connection.
                resultODGResponse = TreatInvokeODEx(new IPPException("301",
                    "Galbemex On Premises Gateway can't connect to Galbemex On Demand Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", cEx.ToString()), m_traceLst, "Call InvokeOD at ODG", m_request, null);
            }
            catch (TimeoutException)
            {
                resultODGResponse = TreatInvokeODEx(new IPPException("321",
                    "Galbemex On Premises Gateway call to Galbemex On Demand Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side."), m_traceLst, "Call InvokeOD at ODG", m_request, null);
            }
            catch (IPPException ippex)
            {
                // IPPExceptions raised by this code, such as 318, 5112, 311, 326 or 312-tagged
                // ones from a parse, are passed on with the call details.
                resultODGResponse = TreatInvokeODEx(ippex, m_traceLst, "OPG exception ", m_request, m_callDetails);
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped as 306, with the full exception text as details.
                resultODGResponse = TreatInvokeODEx(new IPPException("306",
                            "An exception occured in Galbemex On Premises Gateway, please see ExceptionDetails for more information.", ex.ToString()), m_traceLst, "OPG exception ",
                            m_request, m_callDetails);
            }
            finally
            {
                // Runs on every path, after CheckExpiredDynTunnelId has finished with the client
                // inside the try block.
                Common.CloseOrAbortServiceChannel(m_odgClient);
                m_odgClient = null;
            }

            if (OPGServiceSettings.OPGServiceLogger.CheckLogLevel(Galbemex.Core.Diagnostics.Log.Level.Debug))
            {
                Timer.Stop();
                OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Debug, "OPG InvokeOD after invokeOD {0}ms", Timer.Duration);
            }
            string dataResponseLog = Common.ResponseForLog(resultODGResponse.Response, m_logEncrypted, OPGSettings.LogOPSentData || m_isProvisioningCalled);
            // Format order is call details first, then the response, then the exception message,
            // each on its own line.
            OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Verbose, "{2}{1}InvokeOD Response: {1}{0}{1}InvokeOD Exception: {3}", dataResponseLog, Environment.NewLine, m_callDetails, resultODGResponse.ExceptionMsg);
            return resultODGResponse;
        }

        /// <summary>
        /// Provides common catch points from exceptions in InvokeOD
        /// </summary>
        /// <param name="ippex">The exception to catch</param>
        /// <param name="traceLst">The tracelist</param>
        /// <param name="action">The tracelist action</param>
        /// <param name="req">The request</param>
        /// <param name="callDetails">The call details</param>
        private static DataResponse TreatInvokeODEx(IPPException ippex, TraceListUtil traceLst, string action, ODDataRequest req, string callDetails)
        {
            // Only a 301 connection failure triggers a connection test.
            if (ippex.ErrorCode == "301")
            {
                Common.TestConnection();
            }
            // callDetails is null for ODG call failures, so only the exception is logged for them.
            OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Error, "{0}{1}{2}", ippex, Environment.NewLine, callDetails);
            Common.LogServiceOk(ippex);
            // In trace mode the response field carries the serialized trace list marked ERROR;
            // otherwise it is empty, and the exception XML is returned in both cases.
            if (TraceListUtil.IsTrace(req.MethodName, 1))
            {
                traceLst.AddActionToModule(0, TraceListUtil.BuildAction(action, ippex.ErrorCode));
                traceLst.SetListStatus(Kind.ERROR);
                return new DataResponse(req.RequestID, traceLst.SerializeTraceList(), ippex.FormatExceptionInXML());
            }
            return new DataResponse(req.RequestID, string.Empty, ippex.FormatExceptionInXML());
        }

        private DataResponse TreatInvokeODResponse()
        {
            DataResponse resultODGResponse;
            // An empty ExceptionMsg means ODG succeeded.
            if (string.IsNullOrEmpty(m_respOD.ExceptionMsg))
            {
                string dataResponseLog = Common.ResponseForLog(m_respOD.Response, m_logEncrypted, OPGSettings.LogOPSentData || m_isProvisioningCalled);
                OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Verbose, "ODG Response: {1}{0}", dataResponseLog, Environment.NewLine);
                if (TraceListUtil.IsTrace(m_request.MethodName, 1))
                {
                    // In trace mode ODG's response is itself a trace list; its modules are
                    // appended after the OPG module and its status becomes the list status.
                    var foreignTraceList = TraceListUtil.LoadTraceList(m_respOD.Response);
                    m_traceLst.AddListModules(foreignTraceList);
                    m_traceLst.SetListStatus(foreignTraceList.status);
                    // ResponseID parses as a Guid because it already equals RequestID, which was
                    // produced by Guid.ToString().
                    resultODGResponse = new DataResponse(new Guid(m_respOD.ResponseID), m_traceLst.SerializeTraceList(),
                                                         string.Empty);
                }
                else
                {
                    // Refreshes the queues only for the provisioning queue methods, and only after
                    // a successful reply.
                    GetRegisteredOPServicesOrQueues();
                    resultODGResponse = new DataResponse(new Guid(m_respOD.ResponseID), m_respOD.Response, string.Empty);
                }
            }
            else
            {
                 // An error reply goes to CheckExpiredDynTunnelId, which may retry once.
                 resultODGResponse = CheckExpiredDynTunnelId();
            }

            return resultODGResponse;
        }

        /// <summary>
        /// Populate request to traceList.
        /// </summary>
        /// <param name="act">the action to be traced</param>
        private void AddTraceActionToModule(action act)
        {
            // Actions are recorded only when trace is requested for this method name.
            if (TraceListUtil.IsTrace(m_request.MethodName, 1))
            {
                m_traceLst.AddActionToModule(0, act);
            }
        }

        /// <summary>
        /// Build a description of the called service for logging
        /// </summary>
        /// <returns>The call details</returns>
        private StringBuilder BuildCallDetailsOPOD()
        {
            StringBuilder callDetails = new StringBuilder();
            
            // A null request gives an empty builder.
            if (m_request == null)
            {
                return callDetails;
            }

            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "RequestID: {0}", m_request.RequestID));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_request.ApplicationType, "ApplicationType"));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_request.CountryCode, "CountryCode"));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_request.OrganizationNumber, "OrganizationNumber"));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_request.ServiceType, "ServiceType"));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_request.ServiceName, "ServiceName"));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_request.ServiceRelease, "ServiceRelease"));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "MethodName: {0}", m_request.MethodName));
            
            return callDetails;
        }

        /// <summary>
        /// Construct ODGRef ODDataRequest to be sent to ODG
        /// </summary>
        /// <returns>A fresh ODGRef ODDataRequest for ODG, otherwise an Exception</returns>
        private ODGRef.ODDataRequest PopulateODRequest()
        {
            // The tunnel id comes from shared settings; until it is set, every call fails with
            // 318.
            if (string.IsNullOrEmpty(OPGSettings.TunnelID))
            {
                throw new IPPException("318",
                    "Galbemex On Premises Gateway is still initializing. Service is working OK. Please try again later.");
            }
            
            return
                new ODGRef.ODDataRequest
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
                    DynamicTunnelId = OPGSettings.TunnelID
                };
        }

        /// <summary>
        /// Handles an ODG error reply. For 520, it gets a new tunnel id and retries once, returning
        /// like a normal success if the retry works. For 5112, it blacklists the service context.
        /// All other errors, and a failed retry, are tagged 312, logged and returned as exception
        /// XML.
        /// </summary>
        private DataResponse CheckExpiredDynTunnelId()
        {
            OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Verbose, "ODG ExceptionResponse: {0}",
                                                       m_respOD.ExceptionMsg);
                // A parse failure here propagates to the InvokeOD catch blocks.
                IPPException ippexod = IPPException.LoadFromXml(m_respOD.ExceptionMsg);
                if (ippexod.ErrorCode.Equals("520"))
                {
                    AddTraceActionToModule(TraceListUtil.BuildAction("Dynamic tunnel expired", "Ok"));

                    // Updates the shared tunnel id first, so later requests also use the new
                    // value, then the pending request.
                    OPGSettings.TunnelID = m_odgClient.getDynamicTunnelId(OPGSettings.GetDynTunnelIDRequest).dynamicTunnelId;
                    m_odDataRequest.DynamicTunnelId = OPGSettings.TunnelID;

                    AddTraceActionToModule(TraceListUtil.BuildAction("Got new dynamic tunnel ID", "Ok"));

                    OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Verbose, "Got new DynTunnelID");

                    Common.CheckIfMigrationOrTestingConnection();
                    m_respOD = m_odgClient.invokeOD(m_odDataRequest);

                    AddTraceActionToModule(TraceListUtil.BuildAction("Call InvokeOD at ODG", "Ok"));

                    // The retry reply is checked the same way as the first one.
                    if (m_respOD.ResponseID != m_odDataRequest.RequestID)
                    {
                        throw new IPPException("311", "RequestId is not equal to ResponseId.");
                    }

                    if (string.IsNullOrEmpty(m_respOD.ExceptionMsg))
                    {
                        string dataResponseLog = Common.ResponseForLog(m_respOD.Response, m_logEncrypted, OPGSettings.LogOPSentData || m_isProvisioningCalled);
                        OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Verbose, "ODG Response: {1}{0}", dataResponseLog, Environment.NewLine);
                        if (TraceListUtil.IsTrace(m_request.MethodName, 1))
                        {
                            traceList foreignTraceList = TraceListUtil.LoadTraceList(m_respOD.Response);
                            m_traceLst.AddListModules(foreignTraceList); 
                            m_traceLst.SetListStatus(foreignTraceList.status);
                            return new DataResponse(new Guid(m_respOD.ResponseID), m_traceLst.SerializeTraceList(), string.Empty);
                        }
                        GetRegisteredOPServicesOrQueues();
                        return new DataResponse(new Guid(m_respOD.ResponseID), m_respOD.Response, string.Empty);
                    }
                    OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Verbose, "ODG ExceptionResponse: {0}", m_respOD.ExceptionMsg);
                    // Re-parsed so the code below reports the retry's error; it is not retried
                    // again or checked for 5112.
                    ippexod = IPPException.LoadFromXml(m_respOD.ExceptionMsg);
                } 
                else if (ippexod.ErrorCode.Equals("5112") && !OPGSettings.BlackListTokenCache.Exists(m_ODGIntContext))
                {
                    // TimeSpan(0, 1, 0).TotalSeconds is 60, so one minute in seconds is passed;
                    // while the entry exists InvokeOD refuses this context.
                    OPGSettings.BlackListTokenCache.AddOrUpdate(m_ODGIntContext, null, Convert.ToInt32(new TimeSpan(0, 1, 0).TotalSeconds), false);
                    OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Verbose, string.Format("Added service in blacklist cache for {0}-{1}-{2}", m_ODGIntContext.ApplicationType, m_ODGIntContext.ServiceType, m_ODGIntContext.ServiceRelease));
                }

                // Every error reply leaving this method carries 312 in its message id.
                ippexod.AddCodeToMessageID("312");
                // Rebuilds the call details, so the parameters appended to m_callDetails are not
                // in this log line.
                OPGServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Error, "{0}{1}{2}", ippexod, Environment.NewLine, BuildCallDetailsOPOD());
                Common.LogServiceOk(ippexod);
                if (TraceListUtil.IsTrace(m_request.MethodName, 1))
                {
                    // Even an error reply is read as a trace list in trace mode.
                    traceList foreignTraceList = TraceListUtil.LoadTraceList(m_respOD.Response);
                    m_traceLst.AddListModules(foreignTraceList);
                    m_traceLst.SetListStatus(foreignTraceList.status);
                    return new DataResponse(new Guid(m_respOD.ResponseID), m_traceLst.SerializeTraceList(), 
                        ippexod.FormatExceptionInXML());
                }
                return new DataResponse(new Guid(m_respOD.ResponseID), string.Empty, ippexod.FormatExceptionInXML());
        }

    /// <summary>
    /// Refreshes the on-premise queues after a queue registration call to the provisioning service
    /// </summary>
    private void GetRegisteredOPServicesOrQueues()
    {
        // Only provisioning calls using one of the four queue methods trigger the refresh.
        if (m_isProvisioningCalled)
        {
            switch (m_request.MethodName)
            {
                case REGISTER_QUEUE_METHOD:
                case DEREGISTER_QUEUE_METHOD:
                case REGISTER_MESSAGETYPE_QUEUE:
                case DEREGISTER_MESSAGETYPE_QUEUE:
                    Common.GetOPQueues();
                    break;
            }
        }
    }

        #endregion

        #region Provisioning

        private void IsIPProvisioningServiceCalled()
        {
            // Both the application type and the service type must match.
            m_isProvisioningCalled = m_request.ApplicationType == OPGSettings.ApplicationTypeIPProvisioning && m_request.ServiceType == OPGSettings.ServiceTypeIPProvisioning;
        }

        private void CheckMSMQOrAMQInstalledAtRegisterQueue()
        {
            // Only the two register methods check the broker; the deregister methods skip it.
            if (m_isProvisioningCalled && (m_request.MethodName == REGISTER_QUEUE_METHOD || m_request.MethodName == REGISTER_MESSAGETYPE_QUEUE))
            {
                // UseBroker must run first, since CheckBrokerStatus is called on the broker it
                // selects.
                UseBroker(m_request.Parameters);
                m_broker.CheckBrokerStatus();
            }
        }

        private void UseBroker(string requestMessage)
        {
            // The break keeps the first broker whose CheckBrokerInRequest accepts the parameters.
            foreach (IMessagingBroker messagingBroker in m_brokers.Where(messagingBroker => messagingBroker.CheckBrokerInRequest(requestMessage)))
            {
                m_broker = messagingBroker;
                break;
            }

            // No broker recognised the request, which is reported as error 326.
            if (m_broker == null)
            {
                throw new IPPException("326", "QueueName has an invalid value.");
            }
        }

        #endregion

    }
}
