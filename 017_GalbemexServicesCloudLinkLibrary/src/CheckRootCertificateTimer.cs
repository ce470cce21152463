/*
 * Tries to fetch the root certificate through OpgSettings.TestCheckConnection until a call
 * succeeds, then sets OpgSettings.GotRootCertificate and disables itself; ContinueCondition
 * returns false once that flag is set. Failures are logged and left for the next run, and an
 * IPPException is also passed to Common.LogServiceOk.
 */
using System;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.CloudLink.Library
{
    public class CheckRootCertificateTimer : OpgTimerBase
    {
        public CheckRootCertificateTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            if (!OpgSettings.GotRootCertificate)
            {
                try
                {
                    await OpgSettings.TestCheckConnection.GetRootCertificate();
                    // The flag is set only after the await completes without throwing, so a failed
                    // fetch leaves it false and the next run retries.
                    OpgSettings.GotRootCertificate = true;
                    DisableTimer();
                    OpgSettings.Logger.Log(LogLevel.Information, "Got root certificate");
                }
                catch (IPPException e)
                {
                    OpgSettings.Logger.Log(LogLevel.Error, $" Error at TryGetRootCertificate{Environment.NewLine}{e}");
                    Common.LogServiceOk(e);
                }
                catch (Exception e)
                {
                    OpgSettings.Logger.Log(LogLevel.Error, "TryGetRootCertificate error: ", e);
                }
            }
            else
            {
                // The flag is already set, so nothing is fetched and the timer only turns itself
                // off.
                DisableTimer();
            }
        }

        public override bool ContinueCondition() => !OpgSettings.GotRootCertificate;

        public override async Task BeforeStartTimer()
        {
            await ExecuteTask();
        }
    }
}
