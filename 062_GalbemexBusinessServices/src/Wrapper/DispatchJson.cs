/*
 * Adds a context operation that carries a caller-supplied JSON string. The operation is registered
 * with the context, and its DispatchJsonRequest is wrapped in an OperationWrapper.
 */
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public class DispatchJson : IOperation<OperationWrapper>, IContextOperationWrapper
    {
        internal readonly DispatchJsonRequest m_dispatchJsonRequest;

        internal OperationWrapper m_operationWrapper;

        internal DispatchJson(Context context, string requestJson)
        {
            m_dispatchJsonRequest = new DispatchJsonRequest();
            context.AddContextOperation(this, new NullOperationHandler(context));

            // The string is stored unchanged. It is not parsed or checked here, so null or
            // malformed JSON reaches the request as given.
            m_dispatchJsonRequest.RequestJson = requestJson;

            m_operationWrapper = new OperationWrapper(context, m_dispatchJsonRequest);
        }
        #region IOperation<OperationWrapper> Members

        public OperationWrapper GetOperation()
        {
            return Operation;
        }
        #endregion

        public OperationWrapper Operation
        {
            get { return m_operationWrapper; }
        }

        #region IContextOperationWrapper Members

        public ContextOperation GetContextOperation()
        {
            return m_dispatchJsonRequest;
        }

        #endregion
    }
}
