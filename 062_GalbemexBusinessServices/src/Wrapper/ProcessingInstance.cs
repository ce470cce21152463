/*
 * Creates processing requests, registers them with their owner and then wraps them for execution.
 * ProcessingInstance works on a row set: it registers a ProcessedRows collection as the result
 * holder, exposes it as ActualRows, and uses a wrapper that carries row results.
 * RowIndependentProcessingInstance works on a table handler, registers a NullOperationHandler and
 * uses a plain OperationWrapper. Both start with an empty root parameter node whose request is
 * linked to the RootParameterNode inherited from JobInstance.
 */
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
	public class ProcessingInstance : JobInstance, IOperation<OperationWrapperWithRowResults>, IOperation, IRowOperationWrapper
	{
		internal readonly ProcessingRequest m_processingRequest;

		internal OperationWrapperWithRowResults m_operationWrapper;

		internal readonly ProcessedRows m_processedRows;

		internal ProcessingInstance(RowSet rowSet, long processingNo)
			: base(rowSet.m_context)
		{
			m_processingRequest = new ProcessingRequest();
			m_processingRequest.ProcessingNo = processingNo;
			m_processingRequest.RootParameterNodeMemberRequest = new ParameterNodeMemberRequest();
			m_processingRequest.RootParameterNodeMemberRequest.ParameterRequests = new System.Collections.ObjectModel.Collection<ParameterRequest>();
			m_processingRequest.RootParameterNodeMemberRequest.ChildNodes = new System.Collections.ObjectModel.Collection<ParameterNodeCollectionRequest>();
			// RootParameterNode comes from the base JobInstance, whose constructor has already
			// run, so it is available here.
			m_processingRequest.m_rootParameterNode = RootParameterNode;

			m_processedRows = new ProcessedRows(rowSet, this);
			// The row set receives this instance together with the processed rows, which are the
			// same object that ActualRows returns.
			rowSet.AddRowOperation(this, m_processedRows);

			m_operationWrapper = new OperationWrapperWithRowResults(rowSet, m_processingRequest);
		}

		#region IOperation implementation

		public OperationWrapper GetOperation()
		{
			return Operation;
		}

		public OperationWrapperWithRowResults Operation
		{
			get
			{
				return m_operationWrapper;
			}
		}

		#endregion

		public Rows ActualRows
		{
			get
			{
				return m_processedRows;
			}
		}

		#region IRowOperation implementation

		public RowOperation GetRowOperation()
		{
			// Returns the same request object that the wrapper was built over.
			return m_processingRequest;
		}

		#endregion
	}

	public class RowIndependentProcessingInstance : JobInstance, IOperation<OperationWrapper>, IOperation, ITableOperationWrapper
	{
		internal readonly RowIndependentProcessingRequest m_rowIndependentProcessingRequest;

		internal OperationWrapper m_operationWrapper;

		internal RowIndependentProcessingInstance(TableHandler tableHandler, long processingNo)
			: base(tableHandler.m_context)
		{
			m_rowIndependentProcessingRequest = new RowIndependentProcessingRequest();
			m_rowIndependentProcessingRequest.ProcessingNo = processingNo;
			m_rowIndependentProcessingRequest.RootParameterNodeMemberRequest = new ParameterNodeMemberRequest();
			m_rowIndependentProcessingRequest.RootParameterNodeMemberRequest.ParameterRequests = new System.Collections.ObjectModel.Collection<ParameterRequest>();
			m_rowIndependentProcessingRequest.RootParameterNodeMemberRequest.ChildNodes = new System.Collections.ObjectModel.Collection<ParameterNodeCollectionRequest>();
			m_rowIndependentProcessingRequest.m_rootParameterNode = RootParameterNode;

			// A NullOperationHandler is registered in place of a row result collection, because
			// this request is not tied to a row set.
			tableHandler.AddTableOperation(this, new NullOperationHandler(tableHandler));

			m_operationWrapper = new OperationWrapper(tableHandler, m_rowIndependentProcessingRequest);
		}

		#region IOperation implementation

		public OperationWrapper GetOperation()
		{
			return Operation;
		}

		public OperationWrapper Operation
		{
			get
			{
				return m_operationWrapper;
			}
		}

		#endregion
		#region ITableOperationWrapper implementation

		public TableOperation GetTableOperation()
		{
			return m_rowIndependentProcessingRequest;
		}

		#endregion
	}
}
