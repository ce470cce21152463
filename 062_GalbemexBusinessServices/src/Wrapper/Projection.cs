using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Generic;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Provides the implementation for the projection operation, which projects one or more columns for rows in a set. To perform
    /// the projection, call OperationWrapper.QueryRow() or OperationWrapper.QueryRows().  
    /// </summary>
    public class Projection : ProjectionTable, IOperation<OperationWrapper>, IRowOperationWrapper
    {
        internal readonly ProjectionRequest m_projectionRequest;
        internal OperationWrapper m_operationWrapper;

        /// <summary>
        /// The projection is queued on the set before its column and child lists are created; they
        /// are filled in later by AddColumn and ProjectChildren.
        /// </summary>
        internal Projection(RowSet rowSet)
        {
            m_projectionRequest = new ProjectionRequest();
            rowSet.AddRowOperation(this);
            m_projectionRequest.ProjectionTableRequest = new ProjectionTableRequest();
            m_projectionRequest.ProjectionTableRequest.ProjectionColumnRequests = new Collection<ProjectionColumnRequest>();
            m_projectionRequest.ProjectionTableRequest.ChildProjectionTableRequests = new Collection<ChildProjectionTableRequest>();
            m_operationWrapper = new OperationWrapper(rowSet, m_projectionRequest);
        }

        internal override ProjectionTableRequestBase ProjectionTableRequestBase => m_projectionRequest.ProjectionTableRequest;

        public OperationWrapper GetOperation()
        {
            return Operation;
        }

        /// <summary>
        /// Provides access to the OperationWrapper object that corresponds to this operation.
        /// </summary>
        public OperationWrapper Operation => m_operationWrapper;

        public RowOperation GetRowOperation()
        {
            return m_projectionRequest;
        }
    }

    /// <summary>
    /// Provides an implementation for a projection on child rows of another projection.
    /// </summary>
    public class ChildProjection : ProjectionTable
    {
        internal readonly ChildProjectionTableRequest m_childProjectionTableRequest;
        private readonly ChildProjectionQuery m_childProjectionQuery;

        /// <summary>
        /// Attaches itself to the parent's child list at construction, so each call to
        /// ProjectChildren adds another child projection, even for the same relation.
        /// </summary>
        internal ChildProjection(ProjectionTable projectionTable, long relationNo, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling)
        {
            m_childProjectionTableRequest = new ChildProjectionTableRequest();
            projectionTable.ProjectionTableRequestBase.ChildProjectionTableRequests.Add(m_childProjectionTableRequest);
            m_childProjectionTableRequest.RelationNo = relationNo;
            m_childProjectionTableRequest.ProjectionColumnRequests = new Collection<ProjectionColumnRequest>();
            m_childProjectionTableRequest.ChildProjectionTableRequests = new Collection<ChildProjectionTableRequest>();
            // Cache usage and deleted row handling live on the query object, not on the child
            // table request.
            m_childProjectionQuery = new ChildProjectionQuery(m_childProjectionTableRequest, cacheUsage, deletedRowsHandling);
        }

        internal override ProjectionTableRequestBase ProjectionTableRequestBase => m_childProjectionTableRequest;

        public ChildProjectionQuery Query => m_childProjectionQuery;
    }

    /// <summary>
    /// Base class for implementing a projection on top of table operations.
    /// </summary>
    public abstract class ProjectionTable
    {
        /// <summary>
        /// The request that AddColumn and ProjectChildren write to, either the top projection's
        /// table request or a child's.
        /// </summary>
        internal abstract ProjectionTableRequestBase ProjectionTableRequestBase { get; }

        internal ProjectionTable()
        {
        }

        /// <summary>
        /// Adds a column to the projection.
        /// </summary>
        public void AddColumn(long columnNo)
        {
            // A null path means a column of the row itself; it becomes an empty relation path
            // below.
            AddColumn_Internal(null, columnNo);
        }

        /// <summary>
        /// Adds a column in a related row to the projection.
        /// </summary>
        public void AddColumn(long relationNo, long columnNo)
        {
            Collection<long> relationNumberCollection = new Collection<long> { relationNo };
            AddColumn_Internal(relationNumberCollection, columnNo);
        }

        /// <summary>
        /// Adds a column in a related row to the projection, where the path is made up of multiple relations.
        /// </summary>
        public void AddColumn(Collection<long> relationPath, long columnNo)
        {
            AddColumn_Internal(relationPath, columnNo);
        }

        private void AddColumn_Internal(Collection<long> relationPath, long columnNo)
        {
            ProjectionColumnRequest projectionColumnRequest = new ProjectionColumnRequest();
            ProjectionTableRequestBase.ProjectionColumnRequests.Add(projectionColumnRequest);
            // Null is mapped to an empty path so the request never carries a null path. A path of
            // { 10, 20 } follows relation 10, then relation 20, and reads columnNo there.
            projectionColumnRequest.RelationPath = new ReadOnlyCollection<long>(relationPath ?? new Collection<long>());
            projectionColumnRequest.ColumnNo = columnNo;
        }

        /// <summary>
        /// Projects child rows, using default values for the cache usage and deleted rows handling.
        /// </summary>
        public ChildProjection ProjectChildren(long relationNo)
        {
            return ProjectChildren_Internal(relationNo, CacheUsage.UtilizeReadCache, DeletedRowsHandling.ExcludeDeletedRows);
        }

        /// <summary>
        /// Projects child rows.
        /// </summary>
        public ChildProjection ProjectChildren(long relationNo, CacheUsage cacheUsage)
        {
            return ProjectChildren_Internal(relationNo, cacheUsage, DeletedRowsHandling.ExcludeDeletedRows);
        }

        /// <summary>
        /// Projects child rows.
        /// </summary>
        public ChildProjection ProjectChildren(long relationNo, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling)
        {
            return ProjectChildren_Internal(relationNo, cacheUsage, deletedRowsHandling);
        }

        private ChildProjection ProjectChildren_Internal(long relationNo, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling)
        {
            return new ChildProjection(this, relationNo, cacheUsage, deletedRowsHandling);
        }
    }
}
