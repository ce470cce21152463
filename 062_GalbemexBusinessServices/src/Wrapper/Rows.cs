/*
 * Defines the multi-row result sets that build a nested request tree. Each concrete class holds
 * one request object and gives it a fresh collection for operations nested under these rows. It
 * then wraps the request in an OperationWrapper tied to the parent table handler, context or row,
 * and RowOperations exposes that collection. Added, combined, continued, line and inserted rows
 * create their own request and register it with the parent before building the wrapper. Selected,
 * processed and reported rows reuse a request held by another object and register nothing here.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Generic;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Specifies the operations that can be performed on a collection of rows in a table. Can not be instantiated from the outside, instead 
    /// call TableHandler.SelectRows() or TableHandler.InsertRows().   
    /// </summary>
    public abstract class Rows : RowSet
    {
        /// <summary>
        /// Only hands the parent to RowSet; each subclass must assign the inherited
        /// m_operationWrapper itself once its request is ready.
        /// </summary>
        internal Rows(OperationHandler parentOperationHandler) : base(parentOperationHandler)
        { 
        }
    }
    internal class AddedRows : Rows, ITableOperationWrapper
    {
        internal readonly RowsAdditionRequest m_rowsAdditionRequest;

        internal AddedRows(TableHandler tableHandler, bool temporary, int numberOfRows) : base(tableHandler)
        {
            m_rowsAdditionRequest = new RowsAdditionRequest();
            // Registers with the table handler, passing this object twice as both arguments,
            // before the request fields are set.
            tableHandler.AddTableOperation(this, this);
            m_rowsAdditionRequest.Temporary = temporary;
            // The row count is stored as given, with no check here for zero or negative values.
            m_rowsAdditionRequest.NumberOfRows = numberOfRows;
            m_rowsAdditionRequest.MultipleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(tableHandler, m_rowsAdditionRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_rowsAdditionRequest.MultipleRowOperations;

        public TableOperation GetTableOperation()
        {
            return m_rowsAdditionRequest;
        }
    }

    internal class SelectedRows : Rows
    {
        internal readonly RowsSelection m_rowsSelection;

        internal SelectedRows(TableHandler tableHandler, RowsSelection rowsSelection) : base(tableHandler)
        {
            m_rowsSelection = rowsSelection;
            // Replaces any collection already on the selection's request, so nested operations for
            // these rows start from an empty collection.
            m_rowsSelection.m_rowsSelectionRequest.MultipleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(tableHandler, m_rowsSelection.m_rowsSelectionRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_rowsSelection.m_rowsSelectionRequest.MultipleRowOperations;
    }

    internal class CombinedRows : Rows, ITableOperationWrapper
    {
        internal readonly RowsCombinationRequest m_rowsCombinationRequest;

        internal CombinedRows(TableHandler tableHandler, Collection<RowSet> rowSets) : base(tableHandler)
        {
            m_rowsCombinationRequest = new RowsCombinationRequest();
            tableHandler.AddTableOperation(this, this);
            // Collects each input row set's operation number in enumeration order, so row sets
            // numbered 3 and 7 give [3, 7]; an empty collection gives an empty list, and a null
            // one throws in the foreach.
            List<int> rowOperationNumbers = new List<int>();
            foreach (RowSet rowSet in rowSets)
            {
                rowOperationNumbers.Add(rowSet.Operation.OperationNo);
            }
            // Wrapped read-only so the numbers cannot be changed through the request after
            // construction.
            m_rowsCombinationRequest.RowOperationNumbers = new ReadOnlyCollection<int>(rowOperationNumbers);
            m_rowsCombinationRequest.MultipleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(tableHandler, m_rowsCombinationRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_rowsCombinationRequest.MultipleRowOperations;

        public TableOperation GetTableOperation()
        {
            return m_rowsCombinationRequest;
        }
    }

    internal class ContinuedRows : Rows, IContextOperationWrapper
    {
        internal readonly RowsContinuationRequest m_rowsContinuationRequest;

        internal ContinuedRows(Context context, Rows rows) : base(context)
        {
            m_rowsContinuationRequest = new RowsContinuationRequest();
            // Registers with the context rather than a table handler, matching the
            // IContextOperationWrapper this class implements.
            context.AddContextOperation(this, this);
            ContinuedRows continuedRows = rows as ContinuedRows;
            // Chained continuations all point back to the first row set: if rows with operation
            // number 4 are continued as B and B is continued as C, C's OriginalRowSetOperationNo
            // is 4, not B's operation number.
            m_rowsContinuationRequest.OriginalRowSetOperationNo = continuedRows != null ? continuedRows.m_rowsContinuationRequest.OriginalRowSetOperationNo : rows.Operation.OperationNo;
            m_rowsContinuationRequest.MultipleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(context, m_rowsContinuationRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_rowsContinuationRequest.MultipleRowOperations;

        public ContextOperation GetContextOperation()
        {
            return m_rowsContinuationRequest;
        }
    }

    internal class LineRows : Rows, IRowOperationWrapper
    {
        internal readonly LineRowsRequest m_lineRowsRequest;

        internal LineRows(Row row, long relationNo, DeletedRowsHandling deletedRowsHandling) : base(row)
        {
            m_lineRowsRequest = new LineRowsRequest();
            // Registers with the parent row, which is also passed to the OperationWrapper as its
            // parent.
            row.AddRowOperation(this, this);
            m_lineRowsRequest.RelationNo = relationNo;
            // The deleted-rows choice comes from Row.GetLineRows, which defaults it to
            // ExcludeDeletedRows.
            m_lineRowsRequest.DeletedRowsHandling = deletedRowsHandling;
            m_lineRowsRequest.MultipleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(row, m_lineRowsRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_lineRowsRequest.MultipleRowOperations;

        public RowOperation GetRowOperation()
        {
            return m_lineRowsRequest;
        }
    }

    internal class InsertedRows : Rows, IRowOperationWrapper
    {
        internal readonly RowsInsertionRequest m_rowsInsertionRequest;

        internal InsertedRows(RowSet rowSet, bool before, int numberOfRows) : base(rowSet)
        {
            m_rowsInsertionRequest = new RowsInsertionRequest();
            // Registration targets any RowSet, so insertion can hang off a single row or another
            // multi-row set.
            rowSet.AddRowOperation(this, this);
            m_rowsInsertionRequest.Before = before;
            m_rowsInsertionRequest.NumberOfRows = numberOfRows;
            m_rowsInsertionRequest.MultipleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(rowSet, m_rowsInsertionRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_rowsInsertionRequest.MultipleRowOperations;

        public RowOperation GetRowOperation()
        {
            return m_rowsInsertionRequest;
        }
    }

    internal class ProcessedRows : Rows
    {
        internal readonly ProcessingInstance m_processingInstance;

        internal ProcessedRows(RowSet rowSet, ProcessingInstance processingInstance) : base(rowSet)
        {
            m_processingInstance = processingInstance;
            // The request belongs to the processing instance; this class only attaches a fresh
            // nested collection and a wrapper and does not register anything.
            m_processingInstance.m_processingRequest.MultipleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(rowSet, m_processingInstance.m_processingRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_processingInstance.m_processingRequest.MultipleRowOperations;
    }

    internal class ReportedRows : Rows
    {
        internal readonly ReportInstance m_reportInstance;

        internal ReportedRows(RowSet rowSet, ReportInstance reportInstance) : base(rowSet)
        {
            m_reportInstance = reportInstance;
            // Same pattern as processed rows: the report instance owns the request, and its
            // existing MultipleRowOperations collection is replaced with an empty one.
            m_reportInstance.m_reportRequest.MultipleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(rowSet, m_reportInstance.m_reportRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_reportInstance.m_reportRequest.MultipleRowOperations;
    }
}
