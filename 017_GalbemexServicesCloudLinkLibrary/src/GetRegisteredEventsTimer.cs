/*
 * Loads the gateway events registered for the tunnel through GetEvents, once the tunnel id is
 * known and the local SSH port answers, then logs the event count and disables the timer.
 * ContinueCondition reads OpgSettings.GotRegisteredEvents. BeforeStartTimer creates the ODG client
 * and makes a first attempt at once.
 */
using System;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class GetRegisteredEventsTimer : OpgTimerBase
    {
        public GetRegisteredEventsTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            try
            {
                if (!OpgSettings.GotRegisteredEvents)
                {
                    // The short-circuit && probes the port only when a tunnel id exists. Failing
                    // either check leaves the timer enabled.
                    if (!string.IsNullOrEmpty(OpgSettings.TunnelID) && Common.CheckConnection("localhost", OpgSettings.SSHTunnelOPG.SshLocalPort))
                    {
                        await GetEvents();
                        OpgSettings.Logger.Log(LogLevel.DEBUG, $"Got {OpgSettings.RegisteredEvents.Count} events");
                        DisableTimer();
                    }
                }
                else
                {
                    DisableTimer();
                }
            }
            catch (Exception ex)
            {
                await TreatExceptionForReconnect(ex, "TryGetRegisteredEvents: ");
            }
        }

        public override bool ContinueCondition()
        {
            return !OpgSettings.GotRegisteredEvents;
        }

        public override async Task BeforeStartTimer()
        {
            CreateODGClient();
            await ExecuteTask();
        }
    }
}
