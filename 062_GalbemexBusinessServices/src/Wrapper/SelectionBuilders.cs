/*
 * Builds table selections whose conditions, sort columns and row range are stored directly on a
 * selection request owned by each subclass. The abstract base maps the QueryBuilder members onto
 * the SelectionRequest property and exposes the request, its operation wrapper and a
 * NoRowTableHandler. RowSelection and RowsSelection each create their request with empty
 * collections and a 0 to 0 range, register it with the table handler together with a SelectedRow
 * or SelectedRows result, and call CompleteCreation. Each wraps the request last.
 */
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
	public abstract class SelectionBuilder : QueryBuilder, IOperation<OperationWrapper>, IOperation, ITableOperationWrapper
	{
		/// <summary>
		/// Supplied by the subclass. The base members read it on every call, so they work only
		/// after the subclass constructor has set its request field.
		/// </summary>
		internal abstract SelectionRequest SelectionRequest
		{
			get;
		}

		internal NoRowTableHandler m_noRowTableHandler;

		/// <summary>
		/// Set at the end of each subclass constructor, so it is null until then.
		/// </summary>
		internal OperationWrapper m_operationWrapper;

		internal SelectionBuilder()
		{
		}

		internal override System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition> Conditions
		{
			get
			{
				return SelectionRequest.Conditions;
			}
		}

		internal override System.Collections.ObjectModel.Collection<SortColumn> SortColumns
		{
			get
			{
				return SelectionRequest.SortColumns;
			}
		}

		public override int FromRowNo
		{
			get
			{
				return SelectionRequest.FromRowNo;
			}
			set
			{
				SelectionRequest.FromRowNo = value;
			}
		}

		public override int ToRowNo
		{
			get
			{
				return SelectionRequest.ToRowNo;
			}
			set
			{
				SelectionRequest.ToRowNo = value;
			}
		}

		/// <summary>
		/// Must be called from a subclass constructor; NoRowTableHandler returns null until it has
		/// run.
		/// </summary>
		internal void CompleteCreation(TableHandler tableHandler)
		{
			m_noRowTableHandler = new NoRowTableHandler(tableHandler, this);
		}

		public TableHandler NoRowTableHandler
		{
			get
			{
				return m_noRowTableHandler;
			}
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
			return SelectionRequest;
		}

		#endregion
	}

	public class RowSelection : SelectionBuilder
	{
		internal readonly RowSelectionRequest m_rowSelectionRequest;

		internal readonly SelectedRow m_selectedRow;

		internal RowSelection(TableHandler tableHandler, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling)
		{
			m_rowSelectionRequest = new RowSelectionRequest();
			m_rowSelectionRequest.Conditions = new System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition>();
			m_rowSelectionRequest.SortColumns = new System.Collections.ObjectModel.Collection<SortColumn>();
			m_rowSelectionRequest.CacheUsage = cacheUsage;
			m_rowSelectionRequest.DeletedRowsHandling = deletedRowsHandling;
			m_rowSelectionRequest.FromRowNo = 0;
			m_rowSelectionRequest.ToRowNo = 0;

			// SelectedRow gets both the table handler and this selection, and is registered with
			// the handler as the result for it.
			m_selectedRow = new SelectedRow(tableHandler, this);
			tableHandler.AddTableOperation(this, m_selectedRow);

			CompleteCreation(tableHandler);

			m_operationWrapper = new OperationWrapper(tableHandler, m_rowSelectionRequest);
		}

		internal override SelectionRequest SelectionRequest
		{
			get
			{
				return m_rowSelectionRequest;
			}
		}

		/// <summary>
		/// Returns the SelectedRow registered in the constructor.
		/// </summary>
		public Row Row
		{
			get
			{
				return m_selectedRow;
			}
		}
	}

	public class RowsSelection : SelectionBuilder
	{
		internal readonly RowsSelectionRequest m_rowsSelectionRequest;

		internal readonly SelectedRows m_selectedRows;

		internal RowsSelection(TableHandler tableHandler, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling)
		{
			m_rowsSelectionRequest = new RowsSelectionRequest();
			m_rowsSelectionRequest.Conditions = new System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition>();
			m_rowsSelectionRequest.SortColumns = new System.Collections.ObjectModel.Collection<SortColumn>();
			m_rowsSelectionRequest.CacheUsage = cacheUsage;
			m_rowsSelectionRequest.DeletedRowsHandling = deletedRowsHandling;
			m_rowsSelectionRequest.FromRowNo = 0;
			m_rowsSelectionRequest.ToRowNo = 0;

			// Same order as in RowSelection, with a SelectedRows collection as the result.
			m_selectedRows = new SelectedRows(tableHandler, this);
			tableHandler.AddTableOperation(this, m_selectedRows);

			CompleteCreation(tableHandler);

			m_operationWrapper = new OperationWrapper(tableHandler, m_rowsSelectionRequest);
		}

		internal override SelectionRequest SelectionRequest
		{
			get
			{
				return m_rowsSelectionRequest;
			}
		}

		public Rows Rows
		{
			get
			{
				return m_selectedRows;
			}
		}
	}

}
