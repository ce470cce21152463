/*
 * Declares a command tagged with an operation id whose execution yields a Notification.
 */
namespace Galbemex.SyncEngine.Agents.Core.Commands.Client
{
    using System;
    using Host.Data;

    internal interface IClientCommand
    {
        Guid OperationId { get; set; }

        Notification Execute();
    }
}
