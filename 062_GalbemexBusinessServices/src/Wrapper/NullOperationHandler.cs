namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// A NullOperationHandler is used at the top level of an operation without row operations.
    /// The only purpose it serves is to undo the innermost Continuation-Required caused by the previous operation.
    /// </summary>
    public class NullOperationHandler : OperationHandler
    {
        internal NullOperationHandler(OperationHandler parentOperationHandler)
            : base(parentOperationHandler)
        {
            // The wrapper has no request, so OperationNo is 0 and escalation setters update
            // nothing on the server side.
            m_operationWrapper = new OperationWrapper(parentOperationHandler, null);
        }
    }
}
