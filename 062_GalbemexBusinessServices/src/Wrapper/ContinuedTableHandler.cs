/*
 * Creates a table handler that carries on an earlier TableHandler as a new context operation. It
 * records the operation number of the handler that first opened the table usage, and keeps its own
 * table operations in a TableContinuationRequest.
 */
using Galbemex.BusinessServices.Generic;
using System.Collections.ObjectModel;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// A TableHandler for a table usage that was there
    /// to continue from another TableHandler.
    /// </summary>
    internal class ContinuedTableHandler : TableHandler, IContextOperationWrapper
    {
        internal readonly TableContinuationRequest m_tableContinuationRequest;

        internal ContinuedTableHandler(Context context, TableHandler table) : base(context)
        {
            m_tableContinuationRequest = new TableContinuationRequest();
            
            // Registering first gives this continuation its operation number and makes it the
            // context's last handler, before any request field is filled.
            context.AddContextOperation(this, this);
            // Chains collapse to the first handler. If table A has operation number 3 and B
            // continues A, B records 3. When C then continues B, it copies B's recorded 3 rather
            // than B's own number.
            if (table is ContinuedTableHandler)
            {
                m_tableContinuationRequest.OriginalTableHandlerOperationNo =
                    ((ContinuedTableHandler)table).m_tableContinuationRequest.OriginalTableHandlerOperationNo;
            }
            else
            {
                m_tableContinuationRequest.OriginalTableHandlerOperationNo = table.Operation.OperationNo;
            }
            m_tableContinuationRequest.TableOperations = new Collection<TableOperation>();

            m_operationWrapper = new OperationWrapper(context, m_tableContinuationRequest);
        }

        #region TableHandler Members

        internal override Collection<TableOperation> TableOperations
        {
            get { return m_tableContinuationRequest.TableOperations; }
        }

        #endregion

        #region IContextOperationWrapper Members

        public ContextOperation GetContextOperation()
        {
            return m_tableContinuationRequest;
        }

        #endregion
    }

}
