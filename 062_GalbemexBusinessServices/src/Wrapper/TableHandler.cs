/*
 * Base for the handlers of one table usage within a request. It finds its Context through the
 * parent handler and routes each table operation either to itself or to a continuation. It also
 * offers the calls that start row additions, selections, counts, value selections, combinations
 * and row-independent processing. Subclasses choose where operations are stored by overriding
 * TableOperations. Numbers always come from the context's RequestBuilder, so numbering is shared
 * across the whole request.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// This is the base class for all table handlers.
    /// </summary>
    public abstract class TableHandler : OperationHandler
    {
        internal readonly Context m_context;

        /// <summary>
        /// Set when the first continuation is created. From then on, every new table operation is
        /// forwarded to that handler instead of being stored here.
        /// </summary>
        internal TableHandler m_continuedByTableHandler;

        internal abstract Collection<TableOperation> TableOperations { get; }

        /// <summary>
        /// Holds the wrappers accepted directly by this handler, in arrival order. Operations
        /// routed to a continuation are not added here.
        /// </summary>
        internal readonly List<ITableOperationWrapper> m_tableOperationWrappers = new List<ITableOperationWrapper>();

        #region Constructors

        internal TableHandler(OperationHandler parentOperationHandler) : base(parentOperationHandler)
        {
            // Nested handlers take their parent's context, so every table handler under one
            // context numbers its operations through the same RequestBuilder.
            if (parentOperationHandler is Context)
            {
                m_context = (Context)parentOperationHandler;
            }
            else if (parentOperationHandler is TableHandler)
            {
                m_context = ((TableHandler)parentOperationHandler).m_context;
            }
            else if (parentOperationHandler is RowSet)
            {
                m_context = ((RowSet)parentOperationHandler).m_context;
            }
        }
        #endregion

        /// <summary>
        /// Routes a table operation to the handler that is taking the operations right now. The
        /// handler that stores the operation takes its number first, so numbering stays in order no
        /// matter where the operation ends up.
        /// </summary>
        internal void AddTableOperation(
            ITableOperationWrapper tableOperationWrapper,
            OperationHandler resultOperationHandler)
        {
            // Forwarding recurses. With a chain A → B → C, an operation added on A is stored on C,
            // and on the way back each handler sets its continuation's last handler to
            // resultOperationHandler.
            if (m_continuedByTableHandler != null)
            {
                m_continuedByTableHandler.AddTableOperation(tableOperationWrapper, resultOperationHandler);
                m_continuedByTableHandler.m_lastOperationHandler = resultOperationHandler;
            }
            else
            {
                // A continuation is created only when the builder allows implicit continuation and
                // this handler requires one. NoRowTableHandler always answers false, so its
                // operations stay in the selection request.
                if (m_context.m_requestBuilder.ImplicitContinuation && ContinuationRequired)
                {
                    // The continuation is created before the operation number is taken. The
                    // operation is then stored on the new handler, and the result handler is
                    // reparented from this handler to the continuation.
                    m_continuedByTableHandler = (TableHandler)this.Continue();
                    m_context.m_requestBuilder.TakeNextOperationNo(tableOperationWrapper.GetTableOperation());
                    m_continuedByTableHandler.m_tableOperationWrappers.Add(tableOperationWrapper);
                    m_continuedByTableHandler.m_lastOperationHandler = resultOperationHandler;
                    resultOperationHandler.m_parentOperationHandler = m_continuedByTableHandler;
                }
                else
                {
                    m_context.m_requestBuilder.TakeNextOperationNo(tableOperationWrapper.GetTableOperation());
                    m_tableOperationWrappers.Add(tableOperationWrapper);
                    m_lastOperationHandler = resultOperationHandler;
                }
            }
        }

        #region Interaction

        /// <summary>
        /// AddRow and AddTempRow, like AddRows and AddTempRows, differ only in the flag they pass:
        /// false for a normal row and true for a temp row.
        /// </summary>
        public Row AddRow()
        {
            return new AddedRow(this, false);
        }

        public Row AddTempRow()
        {
            return new AddedRow(this, true);
        }

        public Rows AddRows(int numberOfRows)
        {
            return new AddedRows(this, false, numberOfRows);
        }

        public Rows AddTempRows(int numberOfRows)
        {
            return new AddedRows(this, true, numberOfRows);
        }

        public RowSelection SelectRow()
        {
            // The defaults are to use the read cache and to leave deleted rows out. Each shorter
            // overload fills in whichever of these the caller omits.
            return SelectRow(CacheUsage.UtilizeReadCache, DeletedRowsHandling.ExcludeDeletedRows);
        }

        public RowSelection SelectRow(CacheUsage cacheUsage)
        {
            return SelectRow(cacheUsage, DeletedRowsHandling.ExcludeDeletedRows);
        }

        public RowSelection SelectRow(CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling)
        {
            return new RowSelection(this, cacheUsage, deletedRowsHandling);
        }

        public RowsSelection SelectRows()
        {
            return SelectRows(CacheUsage.UtilizeReadCache, DeletedRowsHandling.ExcludeDeletedRows);
        }

        public RowsSelection SelectRows(CacheUsage cacheUsage)
        {
            return SelectRows(cacheUsage, DeletedRowsHandling.ExcludeDeletedRows);
        }

        public RowsSelection SelectRows(CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling)
        {
            return new RowsSelection(this, cacheUsage, deletedRowsHandling);
        }

        public RowCountingBuilder CountRows()
        {
            return CountRows(DeletedRowsHandling.ExcludeDeletedRows);
        }

        public RowCountingBuilder CountRows(DeletedRowsHandling deletedRowsHandling)
        {
            return new RowCountingBuilder(this, deletedRowsHandling);
        }

        public ValueSelectionBuilder SelectValues()
        {
            return new ValueSelectionBuilder(this);
        }

        public Rows CombineRows(Collection<RowSet> rowSets)
        {
            return new CombinedRows(this, rowSets);
        }

        public RowIndependentProcessingInstance ExecuteRowIndependentProcessing(long processingNo)
        {
            return new RowIndependentProcessingInstance(this, processingNo);
        }

        #endregion
    }
}
