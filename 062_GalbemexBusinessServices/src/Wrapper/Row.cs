using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Generic;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Specifies the operations that can be performed on a single row in a table. Can not be instantiated from the outside, instead
    /// call TableHandler.SelectRow() or TableHandler.InsertRows().  
    /// </summary>
    public abstract class Row : RowSet
    {
        /// <summary>
        /// Internal so that rows are only created by the handlers and row sets below, each of which
        /// queues its own request before handing the row out.
        /// </summary>
        internal Row(OperationHandler parentOperationHandler) : base(parentOperationHandler)
        { 
        }
        /// <summary>
        /// Gets the related row of this row that matches a specified relationship, using default values for the cache usage and deleted rows handling.
        /// </summary>
        /// <remarks>AccessPermissions must be preset to Read on each traversed relation. The matching related row will be returned with the same fields specified that the caller
        /// has specified to return in the query. If no matching row is found, an exception will be raised.</remarks>
        public Row GetForeignRow(long relationNo)
        {
            return GetForeignRow_Internal(relationNo, CacheUsage.UtilizeReadCache, DeletedRowsHandling.ExcludeDeletedRows);
        }

        /// <summary>
        /// Gets the related row of this row that matches a specified relationship.
        /// </summary>
        /// <remarks>AccessPermissions must be preset to Read on each traversed relation. The matching related row will be returned with the same fields specified that the caller
        /// has specified to return in the query. If no matching row is found, an exception will be raised.</remarks>
        public Row GetForeignRow(long relationNo, CacheUsage cacheUsage)
        {
            return GetForeignRow_Internal(relationNo, cacheUsage, DeletedRowsHandling.ExcludeDeletedRows);
        }

        /// <summary>
        /// Gets the related row of this row that matches a specified relationship.
        /// </summary>
        /// <remarks>AccessPermissions must be preset to Read on each traversed relation. The matching related row will be returned with the same fields specified that the caller
        /// has specified to return in the query. If no matching row is found, an exception will be raised.</remarks>
        public Row GetForeignRow(long relationNo, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling)
        {
            return GetForeignRow_Internal(relationNo, cacheUsage, deletedRowsHandling);
        }

        /// <summary>
        /// Creating the row is the whole effect: its constructor queues a foreign row request on
        /// this row, so nothing runs or is checked until the batch executes, and a missing match
        /// only surfaces then.
        /// </summary>
        private Row GetForeignRow_Internal(long relationNo, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling)
        {
            return new ForeignRow(this, relationNo, cacheUsage, deletedRowsHandling);
        }
        /// <summary>
        /// Gets the line rows of this row that matches a specified relationship, using the default value for deleted rows handling.
        /// </summary>
        /// <remarks>AccessPermissions must be preset to Read on each traversed relation. The matching line rows will be returned with the same fields specified that the caller
        /// has specified to return in the query.</remarks>
        public Rows GetLineRows(long relationNo)
        {
            return GetLineRows_Internal(relationNo, DeletedRowsHandling.ExcludeDeletedRows);
        }

        /// <summary>
        /// Gets the line rows of this row that matches a specified relationship.
        /// </summary>
        /// <remarks>AccessPermissions must be preset to Read on each traversed relation. The matching line rows will be returned with the same fields specified that the caller
        /// has specified to return in the query.</remarks>
        public Rows GetLineRows(long relationNo, DeletedRowsHandling deletedRowsHandling)
        {
            return GetLineRows_Internal(relationNo, deletedRowsHandling);
        }

        /// <summary>
        /// Each call queues a new request, even for a relation already followed, so calling twice
        /// yields two separate line row sets in the batch.
        /// </summary>
        private Rows GetLineRows_Internal(long relationNo, DeletedRowsHandling deletedRowsHandling)
        {
            return new LineRows(this, relationNo, deletedRowsHandling);
        }

        /// <summary>
        /// Joins this row to a related row using the specified relation, typically used to perform a filter on the query based on values of the relation.
        /// </summary>
        /// <remarks>Access checks for fields are performed on the table handler of the related class, and Row.GetForeignRow respectively Rows.GetLineRows gives access to fields on 
        /// related rows.</remarks>
        public TableHandler JoinTable(long relationNo)
        {
            // The join handler is built from this row, so filters set on it apply within this
            // row's query rather than as a separate table operation.
            return new JoinedTableHandler(this, relationNo);
        }

    }
    /// <summary>
    /// A row added to a table; it queues itself on the table handler as a table operation, and
    /// operations on it go into the addition request's single row list.
    /// </summary>
    internal class AddedRow : Row, ITableOperationWrapper
    {
        internal readonly RowAdditionRequest m_rowAdditionRequest;

        internal AddedRow(TableHandler tableHandler, bool temporary) : base(tableHandler)
        {
            m_rowAdditionRequest = new RowAdditionRequest();
            // Registered before the request fields are filled, so the handler holds the same
            // request object that the following lines complete before the batch is sent.
            tableHandler.AddTableOperation(this, this);
            m_rowAdditionRequest.Temporary = temporary;
            m_rowAdditionRequest.SingleRowOperations = new Collection<RowOperation>();
            // The wrapper must be set here, since the base constructor leaves it to each subclass.
            m_operationWrapper = new OperationWrapper(tableHandler, m_rowAdditionRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_rowAdditionRequest.SingleRowOperations;

        public TableOperation GetTableOperation()
        {
            return m_rowAdditionRequest;
        }
    }

    /// <summary>
    /// Wraps a selection made elsewhere; it does not register itself, since the selection's own
    /// request is already queued by whoever built it.
    /// </summary>
    internal class SelectedRow : Row
    {
        internal readonly RowSelection m_rowSelection;

        internal SelectedRow(TableHandler tableHandler, RowSelection rowSelection) : base(tableHandler)
        {
            m_rowSelection = rowSelection;
            // Replaces any list already on the selection request, so row operations queued on an
            // earlier wrapper of the same selection would be dropped.
            m_rowSelection.m_rowSelectionRequest.SingleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(tableHandler, m_rowSelection.m_rowSelectionRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_rowSelection.m_rowSelectionRequest.SingleRowOperations;
    }

    /// <summary>
    /// Continues a row from an earlier operation within a context, queued as a context operation
    /// rather than a table operation.
    /// </summary>
    internal class ContinuedRow : Row, IContextOperationWrapper
    {
        internal readonly RowContinuationRequest m_rowContinuationRequest;

        internal ContinuedRow(Context context, Row row) : base(context)
        {
            m_rowContinuationRequest = new RowContinuationRequest();
            context.AddContextOperation(this, this);
            ContinuedRow continuedRow = row as ContinuedRow;
            // Chained continuations always point back to the first row set. For example,
            // continuing operation 5, then continuing that continuation, still gives 5, not the
            // number of the middle continuation.
            m_rowContinuationRequest.OriginalRowSetOperationNo = continuedRow != null ? continuedRow.m_rowContinuationRequest.OriginalRowSetOperationNo : row.Operation.OperationNo;
            m_rowContinuationRequest.SingleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(context, m_rowContinuationRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_rowContinuationRequest.SingleRowOperations;

        public ContextOperation GetContextOperation()
        {
            return m_rowContinuationRequest;
        }
    }
    /// <summary>
    /// A row reached through a relation from another row; it is queued as a row operation on that
    /// row, so it runs inside the parent's request.
    /// </summary>
    internal class ForeignRow : Row, IRowOperationWrapper
    {
        internal readonly ForeignRowRequest m_foreignRowRequest;

        internal ForeignRow(Row row, long relationNo, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling) : base(row)
        {
            m_foreignRowRequest = new ForeignRowRequest();
            row.AddRowOperation(this, this);
            m_foreignRowRequest.RelationNo = relationNo;
            m_foreignRowRequest.CacheUsage = cacheUsage;
            m_foreignRowRequest.DeletedRowsHandling = deletedRowsHandling;
            m_foreignRowRequest.SingleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(row, m_foreignRowRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_foreignRowRequest.SingleRowOperations;

        public RowOperation GetRowOperation()
        {
            return m_foreignRowRequest;
        }
    }

    /// <summary>
    /// A new row placed before or after the rows of a set; Before chooses the side, as a row
    /// operation on that set.
    /// </summary>
    internal class InsertedRow : Row, IRowOperationWrapper
    {
        internal readonly RowInsertionRequest m_rowInsertionRequest;

        internal InsertedRow(RowSet rowSet, bool before) : base(rowSet)
        {
            m_rowInsertionRequest = new RowInsertionRequest();
            rowSet.AddRowOperation(this, this);
            m_rowInsertionRequest.Before = before;
            m_rowInsertionRequest.SingleRowOperations = new Collection<RowOperation>();
            m_operationWrapper = new OperationWrapper(rowSet, m_rowInsertionRequest);
        }

        internal override Collection<RowOperation> RowOperations => m_rowInsertionRequest.SingleRowOperations;

        public RowOperation GetRowOperation()
        {
            return m_rowInsertionRequest;
        }
    }
}
