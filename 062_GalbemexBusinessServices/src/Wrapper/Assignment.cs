using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Provides the implementation for the assignment operation, which assigns new expressions to single columns or collections of columns in a row set. To perform
    /// the assignment, call OperationWrapper.ExecuteOperation().  
    /// </summary>
    public class Assignment : IAssignment, IOperation<OperationWrapperWithRowResults>, IRowOperationWrapper
    {
        internal readonly AssignmentRequest m_assignmentRequest;
        internal OperationWrapperWithRowResults m_operationWrapper;

        /// <summary>
        /// Uses the caller's request as it is; rowSet.AddRowOperation is given only this object, so
        /// the assignment is queued on the set before its wrapper exists.
        /// </summary>
        internal Assignment(RowSet rowSet, AssignmentRequest assignmentRequest)
        {
            m_assignmentRequest = assignmentRequest;
            // Queued before the wrapper is built, so the assignment's place in the set follows the
            // order of construction.
            rowSet.AddRowOperation(this);
            m_operationWrapper = new OperationWrapperWithRowResults(rowSet, m_assignmentRequest);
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
            return m_assignmentRequest;
        }
    }
}
