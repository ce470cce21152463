/*
 * Runs any ICommand in a fixed order: it logs, calls Execute, reads the integer from GetResult,
 * logs that value and returns it, so each command's result must be set by Execute.
 */
namespace Galbemex.Services.OPGateway.OPGatewayService.MultiInstance
{
    public class InvokeCommand
    {
        protected InvokeCommand()
        {
        }

        public static int Invoke(ICommand command)
        {
            OpgServiceSettings.OPGServiceLogger.LogOpgString(Galbemex.Core.Diagnostics.Log.Level.Info, "Invoking.......");
            command.Execute();
            int result = command.GetResult();
            OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Info, "Result: {0}", result);

            return result;
        }
    }
}
