using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Provides the implementation for the deletion operation, which deletes rows within a table. To perform
    /// the deletion, call OperationWrapper.ExecuteOperation().  
    /// </summary>
    public class Deletion : IOperation<OperationWrapperWithRowResults>, IRowOperationWrapper
    {
        internal readonly DeletionRequest m_deletionRequest;
        internal OperationWrapperWithRowResults m_operationWrapper;

        /// <summary>
        /// A deletion takes no arguments beyond the set; which rows are removed is decided entirely
        /// by the row set it is queued on.
        /// </summary>
        internal Deletion(RowSet rowSet)
        {
            m_deletionRequest = new DeletionRequest();
            // Queued on the set at construction, so merely creating a Deletion schedules it for
            // the batch.
            rowSet.AddRowOperation(this);
            m_operationWrapper = new OperationWrapperWithRowResults(rowSet, m_deletionRequest);
        }

        public OperationWrapper GetOperation()
        {
            return Operation;
        }

        /// <summary>
        /// Provides access to the OperationWrapper object that corresponds to this operation.
        /// </summary>
        public OperationWrapperWithRowResults Operation => m_operationWrapper;

        public RowOperation GetRowOperation()
        {
            return m_deletionRequest;
        }
    }
}
