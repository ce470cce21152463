/*
 * Repeats a warning that the gateway has no credentials for as long as OpgSettings.NoCredentials
 * is set, and once credentials exist logs that the service is ready and disables itself.
 * ContinueCondition follows the same flag, and BeforeStartTimer runs the check once directly.
 */
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class CheckNoCredentialsTimer : OpgTimerBase
    {
        public CheckNoCredentialsTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            await Task.Run(() =>
            {
                // With credentials present, one information message is logged and the timer turns
                // itself off.
                if (!OpgSettings.NoCredentials)
                {
                    OpgSettings.Logger.Log(LogLevel.Information,
                        "Galbemex Cloud Gateway service is configured, started successfully and integrations can be done.");
                    DisableTimer();
                    return;
                }

                OpgSettings.Logger.Log(LogLevel.Warning, "Galbemex Cloud Gateway service is started successfully but not configured with credentials so the connection with Galbemex.net can not be established.\r\nPlease configure Galbemex Cloud Gateway service with credentials either from VCGDiagnozis or your Galbemex application!");
            });
        }

        public override bool ContinueCondition() => OpgSettings.NoCredentials;

        public override async Task BeforeStartTimer()
        {
            await ExecuteTask();
        }
    }
}
