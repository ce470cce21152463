/*
 * Creates a table handler reached from a row through a relation. It registers itself as a row
 * operation, stores the relation number in a TableJoinRequest, and keeps its table operations in
 * that request's own collection.
 */
using System.Collections.ObjectModel;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// A TableHandler for a table usage that joins the associated row.
    /// </summary>
    internal class JoinedTableHandler : TableHandler, IRowOperationWrapper
    {
        internal readonly TableJoinRequest m_tableJoinRequest;

        internal JoinedTableHandler(Row row, long relationNo) : base(row)
        {
            m_tableJoinRequest = new TableJoinRequest();
            // The handler registers itself both as the row operation and as the result handler,
            // before the relation number is set.
            row.AddRowOperation(this, this);
            m_tableJoinRequest.RelationNo = relationNo;

            m_tableJoinRequest.TableOperations = new Collection<TableOperation>();
            
            m_operationWrapper = new OperationWrapper(row, m_tableJoinRequest);
        }

        #region TableHandler Members

        internal override Collection<TableOperation> TableOperations
        {
            get { return m_tableJoinRequest.TableOperations; }
        }

        #endregion

        #region IRowOperationWrapper Members

        public RowOperation GetRowOperation()
        {
            return m_tableJoinRequest;
        }
        #endregion
    }
}
