using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>Contextoperation för att hämta ett layoutobjekt för aktivt sammanhang</summary>
    /// <seealso cref="Galbemex.BusinessServices.Wrapper.OperationWrapper" />
    public class Layout : IOperation<OperationWrapper>, IContextOperationWrapper
    {
        internal readonly LayoutRequest m_layoutRequest;
        internal OperationWrapper m_operationWrapper;

        /// <summary>
        /// Registers itself with the context, paired with a NullOperationHandler, before LayoutNo
        /// is set. The wrapper then carries the same request object that GetContextOperation
        /// returns.
        /// </summary>
        internal Layout(Context context, int layoutNo)
        {
            m_layoutRequest = new LayoutRequest();
            context.AddContextOperation(this, new NullOperationHandler(context));
            m_layoutRequest.LayoutNo = layoutNo;
            m_operationWrapper = new OperationWrapper(context, m_layoutRequest);
        }

        /// <summary>
        ///   Hämtar operationen.
        /// </summary>
        /// <returns>OperationWrapper</returns>
        public OperationWrapper GetOperation()
        {
            // Same instance as the Operation property.
            return Operation;
        }

        /// <summary>Gets the <see cref="Galbemex.BusinessServices.Wrapper.OperationWrapper" /> based on the operation this wrapper is representing
        ///   .</summary>
        /// <value>The <see cref="Galbemex.BusinessServices.Wrapper.OperationWrapper" />.</value>
        public OperationWrapper Operation => m_operationWrapper;

        /// <summary>
        ///   Hämtar contextoperationen.
        /// </summary>
        /// <returns>ContextOperation</returns>
        public ContextOperation GetContextOperation()
        {
            return m_layoutRequest;
        }
    }
}
