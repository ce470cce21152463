/*
 * Sets up a report run over a row set. The constructor fills a ReportRequest with defaults,
 * registers the instance and its ReportedRows with the row set as a row operation, and wraps the
 * request in an OperationWrapperWithRowResults whose parent is the row set. The public properties
 * read and write the request directly. The same request object serves as the Operation inside the
 * wrapper and as the RowOperation returned by GetRowOperation.
 */
using System;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// A ReportInstance represents an instance of a .NET report object.
    /// </summary>
    public class ReportInstance : JobInstance, IOperation<OperationWrapperWithRowResults>, IOperation, IRowOperationWrapper
    {
        /// <summary>
        /// A single request shared by the properties, the sub-table query, the wrapper and
        /// GetRowOperation.
        /// </summary>
        internal readonly ReportRequest m_reportRequest;
        internal OperationWrapperWithRowResults m_operationWrapper;
        internal readonly SubTableQuery m_subTableQuery;
        internal readonly ReportedRows m_reportedRows;

        internal ReportInstance(RowSet rowSet, long reportNo)
            : base(rowSet.m_context)
        {
            m_reportRequest = new ReportRequest();
            // Defaults: PDF output, approval on, documents neither returned nor split, and no
            // dates, form number, printer, page setup or page elements set.
            m_reportRequest.ReportNo = reportNo;
            m_reportRequest.PrintDestination = PrintDestination.PrintToPdf;
            m_reportRequest.ReturnDocuments = false;
            m_reportRequest.SplitAttachments = false;
            m_reportRequest.Approval = true;
            m_reportRequest.DocumentDate = null;
            m_reportRequest.ValueDate = null;
            m_reportRequest.FormNo = 0;
            m_reportRequest.PrinterName = null;
            m_reportRequest.PageSetup = null;
            m_reportRequest.JoinedPageElementNumbersToPrint = null;
            // Starts as an empty query, with no conditions or sort columns and 0 for both row
            // bounds.
            m_reportRequest.SubTableQueryRequest = new SubTableQueryRequest();
            m_reportRequest.SubTableQueryRequest.Conditions = new System.Collections.ObjectModel.Collection<Condition>();
            m_reportRequest.SubTableQueryRequest.SortColumns = new System.Collections.ObjectModel.Collection<SortColumn>();
            m_reportRequest.SubTableQueryRequest.FromRowNo = 0;
            m_reportRequest.SubTableQueryRequest.ToRowNo = 0;

            // Built on the request's own SubTableQueryRequest after its collections exist.
            m_subTableQuery = new SubTableQuery(m_reportRequest.SubTableQueryRequest);

            m_reportRequest.RootParameterNodeMemberRequest = new ParameterNodeMemberRequest();
            m_reportRequest.RootParameterNodeMemberRequest.ParameterRequests = new System.Collections.ObjectModel.Collection<ParameterRequest>();
            m_reportRequest.RootParameterNodeMemberRequest.ChildNodes = new System.Collections.ObjectModel.Collection<ParameterNodeCollectionRequest>();

            // Links the parameter tree inherited from JobInstance to the request, so both refer to
            // the same node.
            m_reportRequest.m_rootParameterNode = RootParameterNode;

            // Registered before the wrapper exists, so Operation is still null while
            // AddRowOperation runs.
            m_reportedRows = new ReportedRows(rowSet, this);
            rowSet.AddRowOperation(this, m_reportedRows);

            // The row set is the parent handler, and the request is passed as the wrapped
            // Operation.
            m_operationWrapper = new OperationWrapperWithRowResults(rowSet, m_reportRequest);
        }

        public OperationWrapper GetOperation()
        {
            // Returns the same wrapper as Operation, typed as the base OperationWrapper.
            return Operation;
        }

        public OperationWrapperWithRowResults Operation
        {
            get { return m_operationWrapper; }
        }

        public PrintDestination PrintDestination
        {
            get { return m_reportRequest.PrintDestination; }
            set { m_reportRequest.PrintDestination = value; }
        }

        public bool ReturnDocuments
        {
            get { return m_reportRequest.ReturnDocuments; }
            set { m_reportRequest.ReturnDocuments = value; }
        }

        public bool SplitAttachments
        {
            get { return m_reportRequest.SplitAttachments; }
            set { m_reportRequest.SplitAttachments = value; }
        }

        public bool Approval
        {
            get { return m_reportRequest.Approval; }
            set { m_reportRequest.Approval = value; }
        }

        public DateTime? DocumentDate
        {
            get { return m_reportRequest.DocumentDate; }
            set { m_reportRequest.DocumentDate = value; }
        }

        public DateTime? ValueDate
        {
            get { return m_reportRequest.ValueDate; }
            set { m_reportRequest.ValueDate = value; }
        }

        public int FormNo
        {
            get { return m_reportRequest.FormNo; }
            set { m_reportRequest.FormNo = value; }
        }

        public string PrinterName
        {
            get { return m_reportRequest.PrinterName; }
            set { m_reportRequest.PrinterName = value; }
        }

        public PageSetup PageSetup
        {
            get { return m_reportRequest.PageSetup; }
            set { m_reportRequest.PageSetup = value; }
        }

        public int[] JoinedPageElementNumbersToPrint
        {
            get { return m_reportRequest.JoinedPageElementNumbersToPrint; }
            set { m_reportRequest.JoinedPageElementNumbersToPrint = value; }
        }

        public SubTableQuery SubTableQuery
        {
            get { return m_subTableQuery; }
        }

        public Rows ActualRows
        {
            // Returns the ReportedRows created in the constructor, exposed through its Rows type.
            get { return m_reportedRows; }
        }

        public RowOperation GetRowOperation()
        {
            // Hands out the request itself as the row operation.
            return m_reportRequest;
        }
    }
}
