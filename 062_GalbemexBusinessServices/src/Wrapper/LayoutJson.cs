/*
 * Adds a context operation that requests a layout as JSON. The constructor registers it with the
 * context using a NullOperationHandler as result, then stores the layout number and enum format in
 * a LayoutJsonRequest exposed through an OperationWrapper.
 */
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public class LayoutJson : IOperation<OperationWrapper>, IContextOperationWrapper
    {
        internal readonly LayoutJsonRequest m_layoutJsonRequest;

        internal OperationWrapper m_operationWrapper;

        internal LayoutJson(Context context, int layoutNo, JsonEnumValue jsonEnumValue)
        {
            m_layoutJsonRequest = new LayoutJsonRequest();
            context.AddContextOperation(this, new NullOperationHandler(context));

            m_layoutJsonRequest.LayoutNo = layoutNo;
            m_layoutJsonRequest.JsonEnumValue = jsonEnumValue;

            m_operationWrapper = new OperationWrapper(context, m_layoutJsonRequest);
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
            return m_layoutJsonRequest;
        }
    }
}
