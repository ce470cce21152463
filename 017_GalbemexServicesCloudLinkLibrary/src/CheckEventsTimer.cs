/*
 * Periodic job that runs only while the SSH tunnel's local port answers on localhost and
 * OpgSettings.IsCheckingEvents is false. It then reloads the registered events, rebuilds the event
 * responses, marks events as received and reports gateway info through UpdateVCGInfo. Failures go
 * to TreatExceptionForReconnect, and because ContinueCondition always holds, StartTimer always
 * arms this timer.
 */
using System;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class CheckEventsTimer : OpgTimerBase
    {
        public CheckEventsTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            try
            {
                if (Common.CheckConnection("localhost", OpgSettings.SSHTunnelOPG.SshLocalPort, false) && OpgSettings.IsCheckingEvents == false)
                {
                    await GetEvents();
                    OpgSettings.Logger.Log(LogLevel.Info, $"Got {OpgSettings.RegisteredEvents.Count} events");
                    // Rebuilt after GetEvents and before UpdateVCGInfo, which sends
                    // OpgSettings.EventResponses as its eventsStatus array.
                    OpgSettings.EventResponses = VcgGatewayEvents.SetGatewayEventResponses();
                    OpgSettings.GotEventsStatus = true;
                    await UpdateVCGInfo();
                    OpgSettings.Logger.Log(LogLevel.Info, "Announced ODG");
                    OpgSettings.Logger.Log(LogLevel.Info, "CheckEventsTimer");
                }
            }
            catch (Exception ex)
            {
                await TreatExceptionForReconnect(ex, "CheckEventsTimer: ");
            }
        }

        public override bool ContinueCondition()
        {
            return true;
        }

        public override async Task BeforeStartTimer()
        {
            await Task.Run(() => { CreateODGClient(); });
        }
    }
}
