/*
 * Tries to fetch the server certificate through OpgSettings.TestCheckConnection until a call
 * succeeds, then sets OpgSettings.GotServerCertificate and disables itself; ContinueCondition
 * returns false once that flag is set. Failures are logged and left for the next run, and an
 * IPPException is also passed to Common.LogServiceOk.
 */
using System;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.CloudLink.Library
{
    public class CheckServerCertificateTimer : OpgTimerBase
    {
        public CheckServerCertificateTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            if (!OpgSettings.GotServerCertificate)
            {
                try
                {
                    await OpgSettings.TestCheckConnection.GetServerRootCertificate();
                    // The flag is set only after the await completes without throwing, so a failed
                    // fetch leaves it false and the next run retries.
                    OpgSettings.GotServerCertificate = true;
                    DisableTimer();
                    OpgSettings.Logger.Log(LogLevel.Information, "Got server certificate");
                }
                catch (IPPException e)
                {
                    OpgSettings.Logger.Log(LogLevel.Error, $"TryGetServerCertificate error {Environment.NewLine}{e}");
                    Common.LogServiceOk(e);
                }
                catch (Exception e)
                {
                    OpgSettings.Logger.Log(LogLevel.Error, "TryGetServerCertificate error: ", e);
                }
            }
            else
            {
                // The flag is already set, so nothing is fetched and the timer only turns itself
                // off.
                DisableTimer();
            }
        }

        public override bool ContinueCondition() => !OpgSettings.GotServerCertificate;

        public override async Task BeforeStartTimer()
        {
            await ExecuteTask();
        }
    }
}
