/*
 * Base for the library's polling jobs. Each subclass supplies BeforeStartTimer, ContinueCondition
 * and ExecuteTask, and this class drives them from one System.Timers.Timer. It also owns a lazily
 * rebuilt ODG client that follows the tunnel's local port, and turns call failures into logged
 * error codes. StartTimer runs the setup, arms the timer if the condition holds, and each tick
 * then awaits ExecuteTask. GetEvents and UpdateVCGInfo are shared calls that read and write the
 * static OpgSettings.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Timers;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.CloudLink.Library
{
    public abstract class OpgTimerBase
    {
        protected OpgTimerBase()
        {
            m_elapsedHandler = OnElapsedTimeGetDynTunnel;
        }

        /// <summary>
        /// Stored once so that wrapping this same Action yields equal ElapsedEventHandler
        /// delegates, which lets SetTimer's removal match the earlier addition; a fresh lambda per
        /// start would not match.
        /// </summary>
        private readonly Action<object, ElapsedEventArgs> m_elapsedHandler;
        public string TimerName { get; set; }

        /// <summary>
        /// The only timer of every subclass, whatever its field name; it keeps firing until
        /// DisableTimer turns it off.
        /// </summary>
        private readonly Timer m_timerGetDynTunnelID = new Timer();
        /// <summary>
        /// Built per timer object and released by DisableTimer, which leaves it null until
        /// CheckODGClient or CreateODGClient builds a new one.
        /// </summary>
        public OnDemandGatewayClient ODGClient { get; set; }

        public void CreateODGClient()
        {
            // At a local port of zero or below it throws instead of building a client.
            if (OpgSettings.SSHTunnelOPG.SshLocalPort > 0)
            {
                ODGClient = Common.CreateOdgClient();
            }
            else
            {
                throw new IPPException("OPG SSH local port not set");
            }
        }

        public void CheckODGClient()
        {
            if (ODGClient == null)
            {
                CreateODGClient();
            }
            else
            {
                // A client built for local port 10022 is replaced once the tunnel reports 10023,
                // so calls follow a tunnel that moved.
                int createPort = ODGClient.Endpoint.Address.Uri.Port;
                if (OpgSettings.SSHTunnelOPG.SshLocalPort != createPort)
                {
                    CreateODGClient();
                }
            }
        }

        public void StartTimer(TimeSpan waitTimeSpan)
        {
            // The Task from BeforeStartTimer is not awaited, so ContinueCondition sees whatever
            // state that setup has reached when it first yields.
            BeforeStartTimer();
            if (ContinueCondition())
            {
                SetTimer(m_elapsedHandler, m_timerGetDynTunnelID, waitTimeSpan.TotalMilliseconds);
                OpgSettings.Logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.Trace, string.Format("Started {1} timer at: {0}", waitTimeSpan, TimerName));
            }
        }

        private async void OnElapsedTimeGetDynTunnel(object source, ElapsedEventArgs e)
        {
            // Exceptions are caught because one leaving an async void handler would be raised on
            // the thread pool; this includes the ones TreatExceptionForReconnect rethrows.
            try
            {
                await ExecuteTask();
            }
            catch (Exception ex)
            {
                OpgSettings.Logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.Unknown, $"{TimerName}{Environment.NewLine}{ex}");
            }
        }

        /// <summary>
        /// Any earlier registration of the same handler is removed before it is added, so the
        /// timer keeps a single Elapsed handler across restarts.
        /// </summary>
        private static void SetTimer(Action<object, ElapsedEventArgs> methodx, Timer parameter, double parameter2)
        {
            parameter.Elapsed -= new ElapsedEventHandler(methodx);
            parameter.Elapsed += new ElapsedEventHandler(methodx);
            parameter.Interval = parameter2;
            parameter.Enabled = true;
        }

        public void DisableTimer()
        {
            // The client is closed and dropped before the timer stops, so a later start builds a
            // fresh one.
            Common.CloseOrAbortServiceChannel(ODGClient);
            ODGClient = null;
            m_timerGetDynTunnelID.Enabled = false;
        }

        /// <summary>
        /// First Common exception for errors and reconnect if needed, after it treat spectialized exceptions for calling methods
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="methodName"></param>
        public async System.Threading.Tasks.Task TreatExceptionForReconnect(System.Exception ex, string methodName)
        {
            OpgSettings.Logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.Info, ex.Message);
            // FaultException derives from CommunicationException, so this check must stay ahead of
            // the connection branch or faults would be reported as code 301.
            if (ex is FaultException)
            {
                IPPException ippex;
                try
                {
                    // The fault message is read as an IPPException in XML; if parsing fails, a
                    // generic error with code 314 is used.
                    ippex = IPPException.LoadFromXml(ex.Message);
                }
                catch
                {
                    ippex = new IPPException("314", "There is a problem with Galbemex.net Gateway and we are working to fix it. Please try again later.");
                }
                Common.LogServiceOk(ippex);
                // Only code 5517 is rethrown after logging; other fault codes are logged and the
                // call returns normally.
                if (ippex.ErrorCode == "5517")
                {
                    LogError(methodName, ippex);
                    throw ippex;
                }
                else
                {
                    LogError(methodName, ippex);
                }
            }
            else if (ex is CommunicationException || ex is TimeoutException || ex is System.Net.WebException || ex is System.Net.Sockets.SocketException)
            {
                // Connection-level failures become code 301 and are not rethrown; LogError then
                // calls Common.TestConnection.
                var ippex = new IPPException("301", "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", ex.ToString());
                LogError(methodName, ippex);
            }
            else
            {
                OpgSettings.Logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.Unknown, $"{methodName}{Environment.NewLine}{ex}");
                // Any other exception type is logged and rethrown, which for a tick ends in
                // OnElapsedTimeGetDynTunnel's catch.
                throw ex;
            }
        }

        private static void LogError(string p, IPPException ippex)
        {
            OpgSettings.Logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.Unknown, $"{p} {ippex}");
            if (ippex.ErrorCode == "301")
            {
                Common.TestConnection();
            }
        }

        public void CloseTimer()
        {
            if (m_timerGetDynTunnelID != null)
            {
                DisableTimer();
            }
        }

        public abstract System.Threading.Tasks.Task ExecuteTask();

        public abstract bool ContinueCondition();

        public abstract System.Threading.Tasks.Task BeforeStartTimer();

        public async System.Threading.Tasks.Task GetEvents()
        {
            GatewayEventRequest req = new GatewayEventRequest
            {
                dynamicTunnelId = OpgSettings.TunnelID
            };
            CheckODGClient();
            List<GatewayEvent> newLst = new List<GatewayEvent>();
            newLst.AddRange((await ODGClient.getEventsAsync(req)).@return);
            // A new list replaces RegisteredEvents, so code still holding the previous list keeps
            // seeing it unchanged.
            OpgSettings.RegisteredEvents = newLst;

            // These collections are cleared only after getEventsAsync succeeded; a failed fetch
            // leaves them and the old events in place.
            OpgSettings.DecomissionedList.Clear();
            OpgSettings.ApplicationTypeInfoMessages.Clear();
            OpgSettings.BlockedMessagesList.Clear();
            OpgSettings.GotRegisteredEvents = true;
        }

        public async System.Threading.Tasks.Task UpdateVCGInfo()
        {
            string host = string.Format(System.Globalization.CultureInfo.InvariantCulture, "ssh://{0}:{1}", OpgSettings.SSHTunnelOPG.SshClusterHost, OpgSettings.SSHTunnelOPG.SshClusterPort);
            var port = Convert.ToInt32(OpgSettings.SSHTunnelOPG.SshRemotePort, System.Globalization.CultureInfo.InvariantCulture);

            // OpgSettings.EventResponses must already be set here; CheckEventsTimer assigns it
            // just before this call.
            OpgInfoRequest request = new OpgInfoRequest
            {
                host = host,
                port = port,
                dynamicTunnelId = OpgSettings.TunnelID,
                opgVersion = OpgSettings.OPGVersion,
                dotNetFrameVersion = OpgSettings.NetFrameworkVersion,
                soVersion = OpgSettings.OSVersion,
                eventsStatus = OpgSettings.EventResponses.ToArray()
            };
            CheckODGClient();
            await ODGClient.updateOpgInfoAsync(request);
        }
    }
}
