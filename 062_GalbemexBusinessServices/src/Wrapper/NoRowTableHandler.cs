using System.Collections.ObjectModel;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    // When a request wants table usage + zero rows, the table usage operations can be added to the SelectionBuilder request,
    // instead of to a TableUsageRequest.
    internal class NoRowTableHandler : TableHandler
    {
        /// <summary>
        /// Its table operations are stored inside the selection request itself, not in a separate
        /// table usage request.
        /// </summary>
        internal readonly SelectionBuilder m_selectionBuilder;

        internal NoRowTableHandler(TableHandler tableHandler, SelectionBuilder selectionBuilder)
            : base(tableHandler)
        {
            m_selectionBuilder = selectionBuilder;
            // This replaces any earlier NoRowTableOperations collection on that selection request.
            m_selectionBuilder.SelectionRequest.NoRowTableOperations = new Collection<TableOperation>();
            m_operationWrapper = new OperationWrapper(tableHandler, m_selectionBuilder.SelectionRequest);
        }

        internal override Collection<TableOperation> TableOperations
        {
            get { return m_selectionBuilder.SelectionRequest.NoRowTableOperations; }
        }

        /// <summary>
        /// Never continued, because its operations already live inside the selection request.
        /// </summary>
        internal override bool ContinuationRequired
        {
            get
            {
                return false;
            }
        }
    }
}
