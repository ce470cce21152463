using Galbemex.BusinessServices.Generic;
using System.Collections.ObjectModel;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// A TableHandler for a table usage that was there
    /// without any relation to the rest of the request,
    /// that is, without a reason to continue from an
    /// existing table handler, or join from a row.
    /// </summary>
    class UsedTableHandler : TableHandler, IContextOperationWrapper
    {
        /// <summary>
        /// Independent table usage added straight to the context by table number.
        /// </summary>
        internal readonly TableUsageRequest m_tableUsageRequest;

        internal UsedTableHandler(Context context, long tableNo)
            : base(context)
        {
            m_tableUsageRequest = new TableUsageRequest();

            // The handler is registered as its own result handler, so operations added to the
            // context afterwards can continue from it.
            context.AddContextOperation(this, this);
            m_tableUsageRequest.TableNo = tableNo;

            m_tableUsageRequest.TableOperations = new Collection<TableOperation>();
            
            m_operationWrapper = new OperationWrapper(context, m_tableUsageRequest);
        }

        #region TableHandler Members

        internal override Collection<TableOperation> TableOperations
        {
            get { return m_tableUsageRequest.TableOperations; }
        }

        #endregion

        #region IContextOperationWrapper Members

        public ContextOperation GetContextOperation()
        {
            return m_tableUsageRequest;
        }

        #endregion
    }
}
