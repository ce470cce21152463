/*
 * Adds a save operation to a context. The constructor registers a ContextSavingRequest through
 * AddContextOperation with a NullOperationHandler as result, then wraps it in an OperationWrapper;
 * no request values are set here.
 */
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public class Saving : IOperation<OperationWrapper>, IContextOperationWrapper
    {
        internal readonly ContextSavingRequest m_contextSavingRequest;

        internal OperationWrapper m_operationWrapper;

        internal Saving(Context context)
        {
            m_contextSavingRequest = new ContextSavingRequest();
            context.AddContextOperation(this, new NullOperationHandler(context));

            m_operationWrapper = new OperationWrapper(context, m_contextSavingRequest);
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
            return m_contextSavingRequest;
        }
    }

}
