/*
 * Declares a command tagged with an operation id that executes without returning a result.
 */
namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    using System;

    internal interface IExternalCommand
    {
        Guid OperationId { get; set; }

        void Execute();
    }
}
