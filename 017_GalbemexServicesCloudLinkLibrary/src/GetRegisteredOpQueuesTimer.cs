/*
 * Asks the ODG service for the OP queues registered for the current tunnel and stores them in
 * OpgSettings.RegisteredOPQueues. It then sets GotRegisteredOPQueues, raises the queues-changed
 * event, logs the list and disables itself. A run returns early while there is no tunnel ID or
 * localhost refuses a connection on the SSH tunnel's local port, and errors go to
 * TreatExceptionForReconnect.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class GetRegisteredOpQueuesTimer : OpgTimerBase
    {
        public GetRegisteredOpQueuesTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            try
            {
                // Set by an earlier successful run, so the timer turns itself off without another
                // request.
                if (OpgSettings.GotRegisteredOPQueues)
                {
                    DisableTimer();
                    return;
                }

                if (string.IsNullOrEmpty(OpgSettings.TunnelID))
                {
                    return;
                }

                if (!Common.CheckConnection("localhost", OpgSettings.SSHTunnelOPG.SshLocalPort, false))
                {
                    return;
                }
                GetOPQueuesRequest request = new GetOPQueuesRequest
                {
                    dynamicTunnelId = OpgSettings.TunnelID
                };
                CheckODGClient();
                // The reply is copied into a new list that replaces the shared one in a single
                // assignment, and the flag and event follow only after that.
                List<string> newLst = new List<string>();
                newLst.AddRange((await ODGClient.getRegisteredOPQueuesAsync(request)).@return);
                OpgSettings.RegisteredOPQueues = newLst;
                OpgSettings.GotRegisteredOPQueues = true;
                OpgSettings.OnRegisterQueuesChanged(EventArgs.Empty);
                Common.LogRegisteredOPQueues();
                DisableTimer();
                OpgSettings.Logger.Log(LogLevel.Information, "Got OP registered queues");
            }
            catch (Exception e)
            {
                await TreatExceptionForReconnect(e, "TryGetRegisteredQueuesList: ");
            }
        }

        public override bool ContinueCondition() => !OpgSettings.GotRegisteredOPQueues;

        public override async Task BeforeStartTimer()
        {
            CreateODGClient();
            await ExecuteTask();
        }
    }
}
