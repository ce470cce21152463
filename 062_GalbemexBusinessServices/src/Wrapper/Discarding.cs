/*
 * Adds a discard operation to a context. The constructor registers a ContextDiscardingRequest
 * through AddContextOperation with a NullOperationHandler as result, then wraps it in an
 * OperationWrapper; no request fields are set here.
 */
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public class Discarding : IOperation<OperationWrapper>, IContextOperationWrapper
    {
        internal readonly ContextDiscardingRequest m_contextDiscardingRequest;

        internal OperationWrapper m_operationWrapper;

        internal Discarding(Context context)
        {
            m_contextDiscardingRequest = new ContextDiscardingRequest();
            context.AddContextOperation(this, new NullOperationHandler(context));

            m_operationWrapper = new OperationWrapper(context, m_contextDiscardingRequest);
        }

        public OperationWrapper GetOperation()
        {
            return Operation;
        }

        public OperationWrapper Operation
        {
            get { return m_operationWrapper; }
        }

        public ContextOperation GetContextOperation()
        {
            return m_contextDiscardingRequest;
        }
    }
}
