/*
 * Polls for a dynamic tunnel ID until OpgSettings.TunnelID is set, then turns itself off.
 * BeforeStartTimer builds the ODG client and makes one attempt at once. Each later tick retries
 * while the local tunnel port answers, and a non-empty ID from getDynamicTunnelIdAsync is stored
 * and ends the polling.
 */
using System;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    // This timer service will just try to get a DynTunnelID
    internal class GetDynTunnelTimer : OpgTimerBase
    {
        public GetDynTunnelTimer()
        {
            TimerName = GetType().Name;
        }
        public override async Task ExecuteTask()
        {
            try
            {
                if (string.IsNullOrEmpty(OpgSettings.TunnelID))
                {
                    if (Common.CheckConnection("localhost", OpgSettings.SSHTunnelOPG.SshLocalPort, false))
                    {
                        CheckODGClient();
                        var response = await ODGClient.getDynamicTunnelIdAsync(OpgSettings.GetDynTunnelIDRequest);
                        // An empty ID leaves the timer enabled, so the next tick asks again.
                        if (!string.IsNullOrEmpty(response.@return.dynamicTunnelId))
                        {
                            OpgSettings.TunnelID = response.@return.dynamicTunnelId;
                            DisableTimer();
                            OpgSettings.Logger.Log(LogLevel.Trace, $"Got DynTunnelID");
                        }
                    }
                }
                else
                {
                    DisableTimer();
                }
            }
            catch (Exception ex)
            {
                await TreatExceptionForReconnect(ex, "TryGetDynTunnelID: ");
            }
        }

        public override bool ContinueCondition()
        {
            return string.IsNullOrEmpty(OpgSettings.TunnelID);
        }

        public override async Task BeforeStartTimer()
        {
            // If this first attempt has stored a TunnelID by the time StartTimer checks
            // ContinueCondition, the timer is not armed.
            CreateODGClient(); await ExecuteTask();
        }
    }
}
