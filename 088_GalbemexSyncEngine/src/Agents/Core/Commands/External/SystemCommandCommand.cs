/*
 * An external command that stores the incoming message and the core context passed to its
 * constructor, and exposes a settable operation id as the command interface requires.
 */
namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    using System;

    using Changesets;

    internal class SystemCommandCommand : IExternalCommand
    {
        private ExternalMessage message;
        private CoreContext coreContext;

        public SystemCommandCommand(ExternalMessage message, CoreContext coreContext)
        {
            this.message = message;
            this.coreContext = coreContext;
        }

        public Guid OperationId { get; set; }

        public void Execute()
        {
        }
    }
}
