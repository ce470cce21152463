/*
 * Declares a parameterless command with a single Execute method and no operation id.
 */
namespace Galbemex.SyncEngine.Agents.Core.Commands.External.SystemEvents
{
    internal interface IExternalSystemEventCommand
    {
        void Execute();
    }
}
