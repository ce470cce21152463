/*
 * Turns a service response into an object the client can query, pairing each sent operation with
 * its result. The first constructor copies status, messages and results. It then walks the request
 * tree and the result tree side by side, from context to context operation, table operation and
 * row operation. It fills two dictionaries keyed by OperationNo: one for requests and one for
 * results. The second constructor builds an empty, failed reader when the service could not be
 * reached. The model metadata is held in a static field that all readers share.
 */
namespace Galbemex.BusinessServices.Wrapper
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using Galbemex.BusinessModel.Meta;
    using Galbemex.BusinessServices.Generic;
    using OperationResult = Galbemex.BusinessServices.Generic.OperationResult;

    public class ResponseReader
    {
        #region Properties and fields

        private readonly OutcomeCounters m_contextOutcome;

        // Observe that a copy of ModelBytes is required in case the model metadata is replicated back for the client according to the request.
        // The following attribute must then be "static", for the client model metadata to outlive the service proxy.
        private static Model m_model;

        /// <summary>
        /// operationsCount only sets the initial dictionary capacity. Entries come from walking the
        /// request against ContextResults.
        /// </summary>
        internal ResponseReader(Request request, Response sourceResponse, Int32 operationsCount)
        {
            Succeeded = sourceResponse.Succeeded;
            AllSucceeded = sourceResponse.AllSucceeded;
            Status = sourceResponse.Status;
            ServiceAccess = Wrapper.ServiceAccess.Ok;
            SystemAccess = sourceResponse.SystemAccess;

            Messages = sourceResponse.Messages;

            m_contextOutcome = sourceResponse.ContextOutcome;

            ContextResults = sourceResponse.ContextResults;

            // The model is built only from the first response that carries ModelBytes. Later
            // responses never replace it, even if they carry bytes. Setting
            // RequestBuilder.m_getModelInformation to false happens at the same point.
            if (m_model == null && sourceResponse.ModelBytes != null)
            {
                m_model = new Model(sourceResponse.ModelBytes);
                RequestBuilder.m_getModelInformation = false;
            }


            // Both dictionaries use Add, so two operations with the same OperationNo would throw
            // ArgumentException.
            OperationDictionary = new Dictionary<Int32, Generic.Operation>(operationsCount);
            OperationResultDictionary = new Dictionary<Int32, OperationResult>(operationsCount);
            // Must run after ContextResults is assigned, because the walk iterates over it.
            AddContextResultsToDictionary(request.ContextRequests);
        }

        /// <summary>
        /// Used when no response is available. Status is ServiceClientAborted, and all collections
        /// and dictionaries are empty, so lookups find nothing and GetOperationsWithErrors returns
        /// an empty list.
        /// </summary>
        internal ResponseReader(ServiceAccess serviceAccess, List<Message> messages)
        {
            Succeeded = false;
            AllSucceeded = false;
            Status = Response.StatusCode.ServiceClientAborted;
            ServiceAccess = serviceAccess;
            SystemAccess = SystemAccess.Ok;

            Messages = new ReadOnlyCollection<Message>(messages);

            m_contextOutcome = new OutcomeCounters();

            ContextResults = new ReadOnlyCollection<ContextResult>(new List<ContextResult>());

            OperationDictionary = new Dictionary<Int32, Generic.Operation>(0);
            OperationResultDictionary = new Dictionary<Int32, OperationResult>(0);
        }

        public Boolean Succeeded { get; private set; }
        public Boolean AllSucceeded { get; private set; }
        public Response.StatusCode Status { get; private set; }
        public ServiceAccess ServiceAccess { get; private set; }
        public SystemAccess SystemAccess { get; private set; }

        public ReadOnlyCollection<Message> Messages { get; internal set; }

        public Dictionary<Int32, Generic.Operation> OperationDictionary { get; private set; }
        public Dictionary<Int32, OperationResult> OperationResultDictionary { get; private set; }
        public OutcomeCounters ContextOutcome
        {
            get { return m_contextOutcome; }
        }
        public ReadOnlyCollection<ContextResult> ContextResults { get; private set; }
        public Model Model
        {
            get { return m_model; }
        }

        #endregion

        /// <summary>
        /// Requests and results are paired by position. The results drive the loop, so any extra
        /// requests beyond the result count are never indexed. For example, three context requests
        /// with two results index only the first two. The request collection must hold at least as
        /// many items as there are results.
        /// </summary>
        private void AddContextResultsToDictionary(Collection<ContextRequest> contextRequests)
        {
            Int32 index = 0;
            foreach (ContextResult contextResult in ContextResults)
            {
                ContextRequest contextRequest = contextRequests[index];
                OperationDictionary.Add(contextRequest.OperationNo, contextRequest);
                OperationResultDictionary.Add(contextResult.OperationNo, contextResult);

                AddContextOperationResultsToDictionary(contextRequest.ContextOperations, contextResult.ContextOperationResults);

                index++;
            }
        }

        /// <summary>
        /// The branch is chosen by the result's type, and the request at the same index is cast to
        /// the matching request type. Results of any other type are indexed but not descended into.
        /// </summary>
        private void AddContextOperationResultsToDictionary(Collection<ContextOperation> contextOperations, ReadOnlyCollection<ContextOperationResult> contextOperationResults)
        {
            Int32 index = 0;
            foreach (ContextOperationResult contextOperationResult in contextOperationResults)
            {
                ContextOperation contextOperation = contextOperations[index++];
                OperationDictionary.Add(contextOperation.OperationNo, contextOperation);
                OperationResultDictionary.Add(contextOperationResult.OperationNo, contextOperationResult);

                if (contextOperationResult is TableUsageResult)
                {
                    var tableUsageRequest = (TableUsageRequest)contextOperation;
                    AddTableOperationResultsToDictionary(tableUsageRequest.TableOperations, ((TableUsageResult)contextOperationResult).TableOperationResults);
                }
                else if (contextOperationResult is TableContinuationResult)
                {
                    var tableContinuationRequest = (TableContinuationRequest)contextOperation;
                    AddTableOperationResultsToDictionary(tableContinuationRequest.TableOperations, ((TableContinuationResult)contextOperationResult).TableOperationResults);
                }
                else if (contextOperationResult is RowContinuationResult)
                {
                    var rowContinuationRequest = (RowContinuationRequest)contextOperation;
                    AddRowOperationResultsToDictionary(rowContinuationRequest.SingleRowOperations, ((RowContinuationResult)contextOperationResult).SingleRowOperationResults);
                }
                else if (contextOperationResult is RowsContinuationResult)
                {
                    var rowsContinuationRequest = (RowsContinuationRequest)contextOperation;
                    AddRowOperationResultsToDictionary(rowsContinuationRequest.MultipleRowOperations, ((RowsContinuationResult)contextOperationResult).MultipleRowOperationResults);
                }
            }
        }

        /// <summary>
        /// Descends into row operations for row-producing results. Value selections do not descend:
        /// they pass the request's dynamic columns to the result instead.
        /// </summary>
        private void AddTableOperationResultsToDictionary(Collection<TableOperation> tableOperations, ReadOnlyCollection<TableOperationResult> tableOperationResults)
        {
            Int32 index = 0;
            foreach (TableOperationResult tableOperationResult in tableOperationResults)
            {
                TableOperation tableOperation = tableOperations[index++];
                OperationDictionary.Add(tableOperation.OperationNo, tableOperation);
                OperationResultDictionary.Add(tableOperationResult.OperationNo, tableOperationResult);

                if (tableOperationResult is RowAdditionResult)
                {
                    var rowAdditionRequest = (RowAdditionRequest)tableOperation;
                    AddRowOperationResultsToDictionary(rowAdditionRequest.SingleRowOperations, ((RowAdditionResult)tableOperationResult).SingleRowOperationResults);
                }
                else if (tableOperationResult is RowsAdditionResult)
                {
                    var rowsAdditionRequest = (RowsAdditionRequest)tableOperation;
                    AddRowOperationResultsToDictionary(rowsAdditionRequest.MultipleRowOperations, ((RowsAdditionResult)tableOperationResult).MultipleRowOperationResults);
                }
                else if (tableOperationResult is RowSelectionResult)
                {
                    var rowSelectionRequest = (RowSelectionRequest)tableOperation;
                    AddRowOperationResultsToDictionary(rowSelectionRequest.SingleRowOperations, ((RowSelectionResult)tableOperationResult).SingleRowOperationResults);
                }
                else if (tableOperationResult is RowsSelectionResult)
                {
                    var rowsSelectionRequest = (RowsSelectionRequest)tableOperation;
                    AddRowOperationResultsToDictionary(rowsSelectionRequest.MultipleRowOperations, ((RowsSelectionResult)tableOperationResult).MultipleRowOperationResults);
                }
                else if (tableOperationResult is ValueSelectionResult)
                {
                    var valueSelectionRequest = (ValueSelectionRequest)tableOperation;
                    ((ValueSelectionResult)tableOperationResult).RememberDynamicColumnInDynamicRows(valueSelectionRequest.DynamicColumns);
                }
                else if (tableOperationResult is RowsCombinationResult)
                {
                    var rowsCombinationRequest = (RowsCombinationRequest)tableOperation;
                    AddRowOperationResultsToDictionary(rowsCombinationRequest.MultipleRowOperations, ((RowsCombinationResult)tableOperationResult).MultipleRowOperationResults);
                }
            }
        }

        /// <summary>
        /// Recursive. Row results may contain further row results, and TableJoinResult returns to
        /// the table level, so the walk follows any nesting depth in the response.
        /// </summary>
        private void AddRowOperationResultsToDictionary(Collection<RowOperation> rowOperations, ReadOnlyCollection<RowOperationResult> rowOperationResults)
        {
            Int32 index = 0;
            foreach (RowOperationResult rowOperationResult in rowOperationResults)
            {
                RowOperation rowOperation = rowOperations[index++];
                OperationDictionary.Add(rowOperation.OperationNo, rowOperation);
                OperationResultDictionary.Add(rowOperationResult.OperationNo, rowOperationResult);

                if (rowOperationResult is ForeignRowResult)
                {
                    var foreignRowRequest = (ForeignRowRequest)rowOperation;
                    AddRowOperationResultsToDictionary(foreignRowRequest.SingleRowOperations, ((ForeignRowResult)rowOperationResult).SingleRowOperationResults);
                }
                else if (rowOperationResult is LineRowsResult)
                {
                    var lineRowsRequest = (LineRowsRequest)rowOperation;
                    AddRowOperationResultsToDictionary(lineRowsRequest.MultipleRowOperations, ((LineRowsResult)rowOperationResult).MultipleRowOperationResults);
                }
                else if (rowOperationResult is TableJoinResult)
                {
                    var tableJoinRequest = (TableJoinRequest)rowOperation;
                    AddTableOperationResultsToDictionary(tableJoinRequest.TableOperations, ((TableJoinResult)rowOperationResult).TableOperationResults);
                }

                else if (rowOperationResult is RowInsertionResult)
                {
                    var rowInsertionRequest = (RowInsertionRequest)rowOperation;
                    AddRowOperationResultsToDictionary(rowInsertionRequest.SingleRowOperations, ((RowInsertionResult)rowOperationResult).SingleRowOperationResults);
                }
                else if (rowOperationResult is RowsInsertionResult)
                {
                    var rowsInsertionRequest = (RowsInsertionRequest)rowOperation;
                    AddRowOperationResultsToDictionary(rowsInsertionRequest.MultipleRowOperations, ((RowsInsertionResult)rowOperationResult).MultipleRowOperationResults);
                }
                else if (rowOperationResult is ProcessingResult)
                {
                    // Processing and report results are indexed like any other row results that
                    // carry multiple row operations.
                    var processingRequest = (ProcessingRequest)rowOperation;
                    AddRowOperationResultsToDictionary(processingRequest.MultipleRowOperations, ((ProcessingResult)rowOperationResult).MultipleRowOperationResults);
                }
                else if (rowOperationResult is ReportResult)
                {
                    var reportRequest = (ReportRequest)rowOperation;
                    AddRowOperationResultsToDictionary(reportRequest.MultipleRowOperations, ((ReportResult)rowOperationResult).MultipleRowOperationResults);
                }
                else if (rowOperationResult is ProjectionResult)
                {
                    // Projections have no nested operations. The result is given its request so it
                    // can record the projection table in its rows.
                    var projectionRequest = (ProjectionRequest)rowOperation;
                    ((ProjectionResult)rowOperationResult).RememberProjectionTableInResultRows(projectionRequest);
                }
            }
        }

        /// <summary>
        /// Row results that carry row results, and projections, are judged by AllSucceeded, so a
        /// partial failure counts as an error. All other results are judged by Succeeded. The list
        /// follows the order of the dictionary's enumeration.
        /// </summary>
        public ReadOnlyCollection<OperationResult> GetOperationsWithErrors()
        {
            var result = new List<OperationResult>();

            foreach (OperationResult operationResult in OperationResultDictionary.Values)
            {
                if (operationResult is RowOperationResultWithRowResults || operationResult is ProjectionResult)
                {
                    if (!operationResult.AllSucceeded)
                        result.Add(operationResult);
                }
                else
                {
                    if (!operationResult.Succeeded)
                        result.Add(operationResult);
                }
            }

            return new ReadOnlyCollection<OperationResult>(result);
        }
    }
}
