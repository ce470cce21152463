/*
 * Declares a command contract with an action and an integer result.
 */
namespace Galbemex.Services.OPGateway.OPGatewayService.MultiInstance
{
    public interface ICommand
    {
        void Execute();
        int GetResult();
    }
}
