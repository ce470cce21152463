/*
 * Collects contexts and their nested table, row, assignment and parameter operations, numbers them
 * in the order they are created, and turns them into one Request. That Request is either
 * compressed to bytes or sent synchronously over a WCF generic service. Before sending,
 * CompleteRequest walks each context's wrapper tree and rebuilds the plain operation lists from
 * the wrappers, filling in error escalation targets from template rule sets and flattening
 * parameter trees into request objects. Dispatch first checks that all contexts share one SiteId,
 * then sends either to the given client or to a temporary client whose address and user name carry
 * that site id. Communication failures come back as a ResponseReader holding an error message and
 * a ServiceAccess code instead of as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cloud.Common.Shared.Tracing;
using Galbemex.Business.Diagnostics.Monitoring.Shared;
using Galbemex.Business.Diagnostics.Tracing.Shared;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Generic;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Message = Galbemex.BusinessServices.Generic.Message;
using Galbemex.BusinessServices.Wrapper;
using System.Globalization;
namespace Galbemex.BusinessServices.Wrapper
{
	/// <summary>
	/// Token, priority, contexts and the operation counter are plain instance fields with no
	/// locking, and every context created from one builder draws its numbers from the same counter.
	/// </summary>
	public class RequestBuilder
	{
		/// <summary>
		/// Zero means no token yet; the Token getter fills it in lazily.
		/// </summary>
		private int m_token;
		private Priority m_priority;
		private readonly List<Context> m_contexts;
		/// <summary>
		/// Next number to hand out. It starts at 1 so that LastOperationNo is 0 before any
		/// operation is numbered.
		/// </summary>
		private int m_nextOperationNo = 1;
		private bool m_implicitContinuation = true;
		private string GeneralCommunicationErorMessage = "Failed to communicate with Galbemex Business Services.";
		/// <summary>
		/// Static, so the value is shared by every builder in the process and copied into each
		/// Request by CompleteRequest.
		/// </summary>
		internal static bool m_getModelInformation = true;
	

		public RequestBuilder()
		{
			m_contexts = new List<Context>();
			// The default priority is read once from client configuration when the builder is
			// constructed. Later configuration changes do not affect an existing builder.
			m_priority = Galbemex.BusinessServices.Client.Configuration.Priority;
		}

		public int Token
		{
			get
			{
				// The token is generated on first read and a token set by the caller is kept as
				// is. Setting 0 makes the next read generate a fresh token, and the same happens
				// if CreateTokenHash itself ever returns 0.
				if (m_token == 0)
					m_token = CreateTokenHash();
				return m_token;
			}
			set
			{
				m_token = value;
			}
		}

		public Priority Priority
		{
			get	
			{
				return m_priority;
			}
			set
			{
				m_priority = value;
			}
		}

		/// <summary>
		/// Creates a Context bound to this builder. A context only reaches the request once it is
		/// in m_contexts, which the internal overload below fills.
		/// </summary>
		public Context AddContext()
		{
			return new Context(this);
		}

		internal void AddContext(Context context)
		{
			// The context request takes its number before it is stored. Context numbers therefore
			// follow the order of AddContext calls and interleave with numbers taken by other
			// operations from the same counter.
			TakeNextOperationNo(context.m_contextRequest);
			m_contexts.Add(context);
		}

		internal void TakeNextOperationNo(Operation operation)
		{
			// Example: with m_nextOperationNo at 3, the operation gets 3 and the counter moves to
			// 4, so LastOperationNo becomes 3.
			operation.OperationNo = m_nextOperationNo;
			m_nextOperationNo++;
		}

		public int LastOperationNo
		{
			get 
			{
				// Reports the highest number handed out, or 0 if none; the same value is passed to
				// ResponseReader after dispatch.
				return m_nextOperationNo - 1; 
			}
		}

		public bool ImplicitContinuation
		{
			get
			{
				return m_implicitContinuation;
			}
			set
			{
				m_implicitContinuation = value;
			}
		}


		public ResponseReader Dispatch(GenericServiceClient genericServiceClientWithCredentialsSet)
		{
			// Takes the channel, endpoint and credentials from the client itself, so that
			// Dispatch's finally block checks and aborts this client's own channel.
			return Dispatch(genericServiceClientWithCredentialsSet, genericServiceClientWithCredentialsSet.InnerChannel, genericServiceClientWithCredentialsSet.Endpoint, genericServiceClientWithCredentialsSet.ClientCredentials);
		}

		private ResponseReader VerifySameInstanceNameOnAllRequests(List<Context> contexts)
		{
			// Returns an error reader instead of throwing, so callers handle a SiteId mismatch
			// like any communication failure. Null means the check passed and dispatch may go on.
			if (!VerifySameSiteIdOnAllContextRequests(m_contexts))
			{
				List<Message> messageList= new List<Message>();
				messageList.Add(new Message(Severity.Error, "All requests must have the same SiteId set."));
				return new ResponseReader(ServiceAccess.FailedToCommunicateWithServer, messageList);
			}
			return null;
			
		}

		private ResponseReader DispatchSyncWithErrorHandling(IGenericService service, Request request)
		{
			try
			{
				// The third argument is the highest operation number this builder has handed out.
				Response response = service.Dispatch(request);
				ResponseReader responseReader = new ResponseReader(request, response, m_nextOperationNo - 1);
				return responseReader;
			}
			catch (Exception ex)
			{
				// The caught exception is rethrown inside a lambda so the overload below can map
				// it by type. Any exception type not listed there propagates from here to the
				// caller.
				return DispatchSyncWithErrorHandling(() => { throw ex; });
			}
		}

		private ResponseReader DispatchSyncWithErrorHandling(Func<ResponseReader> func)
		{
			try
			{
				return func();
			}
			catch (TimeoutException ex)
			{
				List<Message> exceptionMessageList = new List<Message>(1);
				exceptionMessageList.Add(new Message(Severity.Error, Message.GetExceptionMessage("Time out calling server.", ex)));
				return new ResponseReader(ServiceAccess.OperationTimedOut, exceptionMessageList);
			}
			catch (System.ServiceModel.Security.MessageSecurityException ex)
			{
				List<Message> exceptionMessageList = new List<Message>(1);
				exceptionMessageList.Add(new Message(Severity.Error, Message.GetExceptionMessage("Invalid login credentials.", ex)));
				return new ResponseReader(ServiceAccess.InvalidLogOnCredentials, exceptionMessageList);
			}
			catch (EndpointNotFoundException ex)
			{
				List<Message> exceptionMessageList = new List<Message>(1);
				exceptionMessageList.Add(new Message(Severity.Error, Message.GetExceptionMessage(GeneralCommunicationErorMessage + " Endpoint not found.", ex)));
				return new ResponseReader(ServiceAccess.EndpointNotFound, exceptionMessageList);
			}
			catch (ServerTooBusyException ex)
			{
				List<Message> exceptionMessageList = new List<Message>(1);
				exceptionMessageList.Add(new Message(Severity.Error, Message.GetExceptionMessage(GeneralCommunicationErorMessage + "Server is too busy.", ex)));
				return new ResponseReader(ServiceAccess.ServerTooBusy, exceptionMessageList);
			}
			catch (ServiceActivationException ex)
			{
				List<Message> exceptionMessageList = new List<Message>(1);
				exceptionMessageList.Add(new Message(Severity.Error, Message.GetExceptionMessage(GeneralCommunicationErorMessage + "Server failed to activate.", ex)));
				return new ResponseReader(ServiceAccess.FailedToCommunicateWithServer, exceptionMessageList);
			}
			catch (ActionNotSupportedException ex)
			{
				List<Message> exceptionMessageList = new List<Message>(1);
				exceptionMessageList.Add(new Message(Severity.Error, Message.GetExceptionMessage(GeneralCommunicationErorMessage + "Unknown action.", ex)));
				return new ResponseReader(ServiceAccess.UnknownOperation, exceptionMessageList);
			}
			catch (ProtocolException ex)
			{
				List<Message> exceptionMessageList = new List<Message>(1);
				exceptionMessageList.Add(new Message(Severity.Error, Message.GetExceptionMessage(GeneralCommunicationErorMessage + "Transfer protocols do not match.", ex)));
				return new ResponseReader(ServiceAccess.ProtocolMismatch, exceptionMessageList);
			}
			catch (ChannelTerminatedException ex)
			{
				List<Message> exceptionMessageList = new List<Message>(1);
				exceptionMessageList.Add(new Message(Severity.Error, Message.GetExceptionMessage(GeneralCommunicationErorMessage + "The server terminated the connection.", ex)));
				return new ResponseReader(ServiceAccess.FailedToCommunicateWithServer, exceptionMessageList);
			}
			catch (CommunicationException ex)
			{
				List<Message> exceptionMessageList = new List<Message>(1);
				exceptionMessageList.Add(new Message(Severity.Error, Message.GetExceptionMessage(GeneralCommunicationErorMessage + " Failed to communicate with server.", ex)));
				return new ResponseReader(ServiceAccess.FailedToCommunicateWithServer, exceptionMessageList);
			}
		}

		private GenericServiceClient CreateTempGenericServiceClient(Request request, string siteId, IGenericService contract, ServiceEndpoint endpoint)
		{
			// The top-level request carries the site id as well as each context request.
			request.SiteId = siteId;

			// Precondition: contract must be a GenericServiceClient. Any other IGenericService
			// implementation makes this cast throw InvalidCastException.
			GenericServiceClient genericServiceClient = (GenericServiceClient)contract;
			Uri endPointOriginalAddress = genericServiceClient.Endpoint.Address.Uri;
			// The site id becomes the first path segment. Example: siteId "abc" with original
			// local path "/GenericService.svc" gives "/abc/GenericService.svc".
			string localpath = String.Format(CultureInfo.InvariantCulture, "/{0}{1}", siteId, endPointOriginalAddress.LocalPath);

			// Only scheme, host, port and the new path are used, so any query or fragment of the
			// original address is not carried over.
			Uri endPointAddress = new UriBuilder(
				endPointOriginalAddress.Scheme,
				endPointOriginalAddress.Host,
				endPointOriginalAddress.Port,
				localpath).Uri;
			// The binding comes from the passed endpoint, while the identity comes from the
			// contract's own endpoint address. No address headers are sent.
			GenericServiceClient tempGenericServiceClientWithSiteId = new GenericServiceClient(
				endpoint.Binding,
				new EndpointAddress(endPointAddress, genericServiceClient.Endpoint.Address.Identity, new AddressHeaderCollection()));
			// The new client's default behaviors are dropped and the caller's behavior instances
			// are added in their place. The caller's credentials behavior is brought over as a copy, so the
			// user name read on the next line is the caller's.
			tempGenericServiceClientWithSiteId.Endpoint.Behaviors.Clear();
			foreach (IEndpointBehavior endpointBehavior in endpoint.Behaviors)
			{
				ClientCredentials callerCredentials = endpointBehavior as ClientCredentials;
				tempGenericServiceClientWithSiteId.Endpoint.Behaviors.Add(null != callerCredentials ? callerCredentials.Clone() : endpointBehavior);
			}
			// Every occurrence of "standard" in the user name is replaced by the site id,
			// case-sensitively. Example: "standard.user" with site "abc" becomes "abc.user".
			// Because the credentials were cloned, the caller's client keeps its original user
			// name.
			tempGenericServiceClientWithSiteId.ClientCredentials.UserName.UserName = tempGenericServiceClientWithSiteId.ClientCredentials.UserName.UserName.Replace("standard", siteId);
			// The caller owns the returned client and must dispose it; Dispatch does this with a
			// using block.
			return tempGenericServiceClientWithSiteId;
		}

		public ResponseReader Dispatch(IGenericService contract, IClientChannel channel, ServiceEndpoint endpoint, ClientCredentials credentials)
		{
			// Runs before CompleteRequest, so a SiteId mismatch returns without building the
			// request or entering any trace block.
			ResponseReader responseReader = VerifySameInstanceNameOnAllRequests(m_contexts);
			if (null != responseReader)
			{
				return responseReader; //Return error resonse
			}

			// Rebuilds the request from the current wrappers, so calling Dispatch again sends
			// their latest state rather than a cached request.
			Request request = CompleteRequest();


			// The request token is handed to the tracer. The blocks entered here are left in the
			// finally clause on every exit path, including the rethrow below.
			object diagData = BusinessTraceWrapper.EnterWithToken(2,
							  8,
							  43,
							  request.Token,
							  "");
			ClientTrace2CloudWrapper.EnterBlock( diagData );

			// Only the first context's SiteId chooses the route, which holds for all contexts
			// because they were checked to share it. An empty or null id, or "standard" in any
			// casing, goes through the given contract; any other id goes to a temporary client
			// addressed to that site. Example: "Standard" uses the contract, while "abc" uses a
			// client at /abc/... .
			try
			{
				// Is sending the request to the Business Portal
				// responsible Business Services machined directly skipping Azure web service?
				string siteId = request.ContextRequests.Count > 0 ? request.ContextRequests[0].SiteId : string.Empty;
				// If not
				if (!(string.IsNullOrEmpty(siteId) || string.Compare(siteId, "standard", StringComparison.OrdinalIgnoreCase) == 0))
				{
					// Yes. Do send there instead. Create new GenericServiceClient with site name in Client Endpoint
					using (GenericServiceClient tempGenericServiceClientWithSiteId = CreateTempGenericServiceClient(request, siteId, contract, endpoint))
					{
						// Send the request to he Business Services Server that is responsible for requested siteID
					  
						responseReader = DispatchSyncWithErrorHandling(tempGenericServiceClientWithSiteId, request);
					}
				}
				else
				{
					// Send the request to the Business Portal instance (for which sitename is not known)
					responseReader = DispatchSyncWithErrorHandling(contract, request);
				}
				return responseReader;
			}
			catch (CommunicationObjectFaultedException)
			{
				// A faulted temporary client can throw CommunicationObjectFaultedException from
				// Dispose at the end of the using block, after the response was already read. In
				// that case the reader holds the result and is returned; without a reader, the
				// exception is rethrown.
				if (null != responseReader)
				{
					return responseReader;
				}
				throw;
			}
			finally
			{
				// Trace blocks are left in the reverse order of entry.
				ClientTrace2CloudWrapper.LeaveBlock( diagData );
				BusinessTraceWrapper.LeaveBlock(diagData);

				// If the Dispose failed to close down, Abort the channel.This therefor verify that the channel
				// are closed down after this call.
				if (channel.State == CommunicationState.Faulted)
				{
					// Checks the channel passed in, not the temporary client. Abort releases a
					// faulted channel, because Close on a faulted WCF channel throws.
					channel.Abort();
				}
			}
		}



		private bool VerifySameSiteIdOnAllContextRequests(List<Context> contexts)
		{
			
			// An empty list gives an empty first id and zero matches, so the check passes. The
			// comparison is exact and case-sensitive, and a null SiteId only matches another null.
			// Example: "abc", "abc", "ABC" gives 2 matches out of 3 and fails.
			string firstSiteId = contexts.Count > 0 ? contexts[0].m_contextRequest.SiteId : string.Empty;
			List<Context> moatches = contexts.FindAll(
				delegate(Context context) { return (context.m_contextRequest.SiteId == firstSiteId); });
			return (moatches.Count == contexts.Count);
		}

		

		internal byte[] CompressRequest()
		{
			// Builds the same Request that Dispatch would send, so the bytes reflect the builder's
			// current token, priority and operations.
			Request request = CompleteRequest();
			RequestCompression requestCompression = new RequestCompression();
			request.Compress(requestCompression);
			return requestCompression.ToBytes();
		}

		internal static int CreateTokenHash()
		{
			// The fresh Guid's 16 bytes are fed through a multiply-and-add hash twice. Under C#'s
			// default unchecked arithmetic the int wraps on overflow, so the token can be
			// negative.
			Guid guid = Guid.NewGuid();
			var bytes = guid.ToByteArray().Concat(guid.ToByteArray());
			int hash = 173;
			foreach (byte b in bytes)
			{
				hash = hash * 983 + b;
			}
			return hash;
		}

		internal Request CompleteRequest()
		{
			// A new Request is built on each call, but the ContextRequest objects belong to the
			// contexts and are reused. Clearing their operation lists before refilling keeps
			// repeated calls from duplicating operations.
			Request request = new Request();

			request.Token = Token;
			request.Priority = m_priority;
			request.ModelInformation = m_getModelInformation;
			request.ContextRequests = new System.Collections.ObjectModel.Collection<ContextRequest>();
			foreach (Context context in m_contexts)
			{
				ContextRequest contextRequest = context.m_contextRequest;
				request.ContextRequests.Add(contextRequest);
				contextRequest.ContextOperations.Clear();
				foreach (IContextOperationWrapper contextOperationWrapper in context.m_contextOperationWrappers)
				{
					// Each wrapper produces its plain operation, and wrapper types that own nested
					// wrappers are then recursed so their inner lists are rebuilt too. Operation
					// types without a case are added with no nested completion.
					ContextOperation contextOperation = contextOperationWrapper.GetContextOperation();
					contextRequest.ContextOperations.Add(contextOperation);

					switch (contextOperation.ContextOperationType)
					{
						case ContextOperationType.TableUsage:
							{
								// Each cast relies on the reported operation type matching the
								// wrapper's class; a mismatch throws InvalidCastException.
								UsedTableHandler tableHandler = (UsedTableHandler)contextOperationWrapper;
								CompleteTableOperations(tableHandler);
							}
							break;
						case ContextOperationType.TableContinuation:
							{
								ContinuedTableHandler tableHandler = (ContinuedTableHandler)contextOperationWrapper;
								CompleteTableOperations(tableHandler);
							}
							break;
						case ContextOperationType.RowContinuation:
							{
								ContinuedRow rowHandler = (ContinuedRow)contextOperationWrapper;
								CompleteRowOperations(rowHandler);
							}
							break;
						case ContextOperationType.RowsContinuation:
							{
								ContinuedRows rowHandler = (ContinuedRows)contextOperationWrapper;
								CompleteRowOperations(rowHandler);
							}
							break;
					}
				}

			}
			return request;
		}

		private void CompleteTableOperations(TableHandler tableHandler)
		{
			// Cleared first for the same reason as in CompleteRequest: the same handler is
			// completed again on every build.
			tableHandler.TableOperations.Clear();
			foreach (ITableOperationWrapper tableOperationWrapper in tableHandler.m_tableOperationWrappers)
			{
				TableOperation tableOperation = tableOperationWrapper.GetTableOperation();
				tableHandler.TableOperations.Add(tableOperation);//Must add to Line (table) !

				switch (tableOperation.TableOperationType)
				{
					case TableOperationType.RowAddition:
						{
							AddedRow rowHandler = (AddedRow)tableOperationWrapper;
							CompleteRowOperations(rowHandler);
						}
						break;
					case TableOperationType.RowsAddition:
						{
							AddedRows rowHandler = (AddedRows)tableOperationWrapper;
							CompleteRowOperations(rowHandler);
						}
						break;
					// A selection holds two nested parts, the selected row set and a separate
					// table handler (m_noRowTableHandler), and both are completed.
					case TableOperationType.RowSelection:
						{
							RowSelection selectRow = (RowSelection)tableOperationWrapper;
							CompleteRowOperations(selectRow.m_selectedRow);
							CompleteTableOperations(selectRow.m_noRowTableHandler);
						}
						break;
					case TableOperationType.RowsSelection:
						{
							RowsSelection selectRows = (RowsSelection)tableOperationWrapper;
							CompleteRowOperations(selectRows.m_selectedRows);
							CompleteTableOperations(selectRows.m_noRowTableHandler);
						}
						break;
					case TableOperationType.RowsCombination:
						{
							CombinedRows combineRows = (CombinedRows)tableOperationWrapper;
							CompleteRowOperations(combineRows);
						}
						break;
					case TableOperationType.RowIndependentProcessing:
						{
							// Row-independent processing has no rows to complete here, only its
							// parameter tree.
							RowIndependentProcessingInstance rowIndependentProcessingInstance = (RowIndependentProcessingInstance)tableOperationWrapper;
							RowIndependentProcessingRequest rowIndependentProcessingRequest = rowIndependentProcessingInstance.m_rowIndependentProcessingRequest;
							CompleteRootParameterNode((ParameterNode)rowIndependentProcessingRequest.m_rootParameterNode, rowIndependentProcessingRequest.RootParameterNodeMemberRequest);
						}
						break;
				}
			}
		}

		private void CompleteRowOperations(RowSet rowSet)
		{
			// Rows nest tables and tables nest rows, so this method and CompleteTableOperations
			// recurse into each other until they reach wrappers without nested parts.
			rowSet.RowOperations.Clear();
			foreach (IRowOperationWrapper rowOperationWrapper in rowSet.m_rowOperationWrappers)
			{
				RowOperation rowOperation = rowOperationWrapper.GetRowOperation();
				rowSet.RowOperations.Add(rowOperation);

				switch (rowOperation.RowOperationType)
				{
					case RowOperationType.ForeignRow:
						{
							ForeignRow row = (ForeignRow)rowOperationWrapper;
							CompleteRowOperations(row);
						}
						break;
					case RowOperationType.LineRows:
						{
							LineRows row = (LineRows)rowOperationWrapper;
							CompleteRowOperations(row);
						}
						break;
					case RowOperationType.TableJoin:
						{
							JoinedTableHandler tableJoin = (JoinedTableHandler)rowOperationWrapper;
							CompleteTableOperations(tableJoin);
						}
						break;
					case RowOperationType.RowInsertion:
						{
							InsertedRow insertedRow = (InsertedRow)rowOperationWrapper;
							CompleteRowOperations(insertedRow);
						}
						break;
					case RowOperationType.RowsInsertion:
						{
							InsertedRows insertedRows = (InsertedRows)rowOperationWrapper;
							CompleteRowOperations(insertedRows);
						}
						break;
					// Expression, condition and plain value assignments all go through
					// CompleteAssignmentOperation via IAssignment, which may set an error
					// escalation target on the operation.
					case RowOperationType.ExpressionAssignment:
						{
							AssignmentExpressionBuilder assignmentExpressionBuilder = (AssignmentExpressionBuilder)rowOperationWrapper;
							CompleteAssignmentOperation(assignmentExpressionBuilder);
						}
						break;
					case RowOperationType.ConditionAssignment:
						{
							AssignmentConditionBuilder assignmentConditionBuilder = (AssignmentConditionBuilder)rowOperationWrapper;
							CompleteAssignmentOperation(assignmentConditionBuilder);
						}
						break;
					case RowOperationType.IntegerValueAssignment:
					case RowOperationType.DecimalValueAssignment:
					case RowOperationType.StringValueAssignment:
					case RowOperationType.BinaryValueAssignment:
					case RowOperationType.IntegerValueAddition:
					case RowOperationType.DecimalValueAddition:
					case RowOperationType.ColumnCopy:
					case RowOperationType.FlagUpdate:
					case RowOperationType.ValueSuggestion:
					case RowOperationType.ValueSuggestionInInterval:
						{
							Assignment assignment = (Assignment)rowOperationWrapper;
							CompleteAssignmentOperation(assignment);
						}
						break;
					case RowOperationType.Processing:
						{
							// Parameters are completed before the processed rows; both are rebuilt
							// on every call.
							ProcessingInstance processingInstance = (ProcessingInstance)rowOperationWrapper;
							ProcessingRequest processingRequest = processingInstance.m_processingRequest;
							CompleteRootParameterNode((ParameterNode)processingRequest.m_rootParameterNode, processingRequest.RootParameterNodeMemberRequest);

							CompleteRowOperations(processingInstance.m_processedRows);
						}
						break;
					case RowOperationType.Report:
						{
							ReportInstance reportInstance = (ReportInstance)rowOperationWrapper;
							ReportRequest reportRequest = reportInstance.m_reportRequest;
							CompleteRootParameterNode((ParameterNode)reportRequest.m_rootParameterNode, reportRequest.RootParameterNodeMemberRequest);

							CompleteRowOperations(reportInstance.m_reportedRows);
						}
						break;
				}
			}
		}

		private void CompleteAssignmentOperation(IAssignment assignment)
		{
			// The wrapper's operation must be an AssignmentRequest; otherwise the cast throws.
			OperationWrapper operationWrapper = assignment.GetOperation();
			AssignmentRequest assignmentRequest = (AssignmentRequest)operationWrapper.m_operation;

			// Verify Row Error escalation is not explicety set manually
			if (assignmentRequest.EscalateOperationErrorToOperationNo == 0 &&
				assignmentRequest.EscalateRowErrorToOperationNo == 0)
			{
				// Examine TemplateRuleSets in parent rows (and tables) for Assignment Target ColumnNo
				RowEscalationLevel rowEscalationLevel = ExamineTemplateRulesetsForAssignment_Recursion(operationWrapper, assignmentRequest.ColumnNo);
				// Translate row escalation level to row
				RowSet rowSet = null;
				// Maps the level to a number of row-set ancestors to climb: Row 1, ParentRow 2,
				// GrandparentRow 3. Any other level leaves rowSet null, as does a tree with too
				// few row-set ancestors, and then no escalation target is set.
				switch (rowEscalationLevel)
				{
					case RowEscalationLevel.None: break;
					case RowEscalationLevel.Row:
						{
							rowSet = GetRowSet_Recursion(operationWrapper, 1);
							break;
						}
					case RowEscalationLevel.ParentRow:
						{
							rowSet = GetRowSet_Recursion(operationWrapper, 2);
							break;
						}
					case RowEscalationLevel.GrandparentRow:
						{
							rowSet = GetRowSet_Recursion(operationWrapper, 3);
							break;
						}
				}
				// If escalation is desired...
				if (null != rowSet)
				{
					// Set AssignmentRequest.EscalateErrorToOperation = Row/Table
					operationWrapper.EscalateErrorToOperation = rowSet;
				}
			}
		}

		private RowEscalationLevel ExamineTemplateRulesetsForAssignment_Recursion(OperationWrapper operationWrapper, long columnNo)
		{
			// Ancestors are examined first, so evaluation starts at the root and moves down to
			// this wrapper. The strictest level seen wins. Once the strictest possible level is
			// reached, the remaining rule sets and descendants are skipped.
			RowEscalationLevel rowEscalationLevel = RowEscalationLevel.None;
			if (null != operationWrapper.m_parentOperationHandler)
			{
				// First: Examine ancestors...
				rowEscalationLevel = ExamineTemplateRulesetsForAssignment_Recursion(operationWrapper.m_parentOperationHandler.m_operationWrapper, columnNo);
				// Any ancestors rule found to cause the strictest possible row escalation?
				if (RuleSet.IsStrictestPossibleRowEscalationLevel(rowEscalationLevel))
				{
					// Yes, inherit this parent/ancestor decission
					return rowEscalationLevel;
				}
			}
			// Secondly: Mix ancestors rule decission with this/own rule decission
			foreach (TemplateRuleSet templateRuleSet in operationWrapper.TemplateRuleSets)
			{
				// A named rule set missing from the template's dictionary is skipped without
				// error. A null name means all rule sets of the template.
				if (null != templateRuleSet.RuleSetNameOrNullIfAll)
				{
					RuleSet ruleSet = null;
					if (templateRuleSet.Template.RuleSetDictionary.TryGetValue(templateRuleSet.RuleSetNameOrNullIfAll, out ruleSet))
					{
						// Mix ancestors rule decission with this/own rule decission
						rowEscalationLevel = RuleSet.GetStrictestRowEscalationLevel(rowEscalationLevel, ExamineRuleSet(ruleSet, columnNo));

						// Is strictest possible result achieved? If so, decision making is over.
						if (RuleSet.IsStrictestPossibleRowEscalationLevel(rowEscalationLevel))
							return rowEscalationLevel;
					}
				}
				else
				{
					// Handles all rule sets
					foreach (RuleSet ruleSet in templateRuleSet.Template.RuleSetDictionary.Values)
					{
						// Mix ancestors rule decission with this/own rule decission
						rowEscalationLevel = RuleSet.GetStrictestRowEscalationLevel(rowEscalationLevel, ExamineRuleSet(ruleSet, columnNo));

						// Is strictest possible result achieved? If so, decision making is over.
						if (RuleSet.IsStrictestPossibleRowEscalationLevel(rowEscalationLevel))
							return rowEscalationLevel;
					}
				}
			}
			// Verdict
			return rowEscalationLevel;
		}



		/// <summary>
		/// Reads the level stored for the column in the rule set's EscalateColumnDictionary. On a
		/// miss, TryGetValue writes the enum's default value into the out variable.
		/// </summary>
		private RowEscalationLevel ExamineRuleSet(RuleSet ruleSet, long columnNo)
		{
			// Floor
			RowEscalationLevel rowEscalationLevel = RowEscalationLevel.None;
			// Examine ColumnDictionary
			ruleSet.EscalateColumnDictionary.TryGetValue(columnNo, out rowEscalationLevel);
			// Verdict
			return rowEscalationLevel;
		}

		/// <summary>
		/// Returns the row whose level below that is given.
		/// NoOfLevels=1: returns this row,
		/// NoOfLevels=2: return this row's ancestor row
		/// If NoOfLevels is too large, null is returned.
		/// </summary>
		private RowSet GetRowSet_Recursion(OperationWrapper operationWrapper, int noOfRemainingLevels)
		{
			// Reaching the root before the count runs out returns null, which
			// CompleteAssignmentOperation treats as no escalation.
			if (null == operationWrapper.m_parentOperationHandler)
			{
				// Tried to escalate too many levels
				return null;
			}

			// Continued rows are not counted, and non-row handlers such as tables are passed
			// through. Example with 2 levels: a parent AddedRow brings the count to 1, a table
			// handler above it leaves 1, and the next row set above that brings it to 0 and is
			// returned.
			if (operationWrapper.m_parentOperationHandler is RowSet &&
				!(operationWrapper.m_parentOperationHandler is ContinuedRow) &&
				!(operationWrapper.m_parentOperationHandler is ContinuedRows))
			{
				--noOfRemainingLevels; // Row set found
				if (0 == noOfRemainingLevels)
				{
					return (RowSet)operationWrapper.m_parentOperationHandler; // Found
				}
			}
			return GetRowSet_Recursion(operationWrapper.m_parentOperationHandler.m_operationWrapper, noOfRemainingLevels);
		}

		private void CompleteRootParameterNode(ParameterNode parameterNode, ParameterNodeMemberRequest rootParameterNodeMemberRequest)
		{
			// Both lists are cleared before filling, so a repeated build does not duplicate
			// parameters or child nodes.
			rootParameterNodeMemberRequest.ParameterRequests.Clear();
			rootParameterNodeMemberRequest.ChildNodes.Clear();

			CompleteParameterNode_Recursion(parameterNode, rootParameterNodeMemberRequest);
		}

		/// <summary>
		/// Adds all parameters (of parameterNode) to parameterNodeMemberRequest
		/// Note order is significant.
		/// </summary>
		private void CompleteParameterNode_Recursion(ParameterNode parameterNode, ParameterNodeMemberRequest parameterNodeMemberRequest)
		{
			//Complete this node's parameters
			foreach (KeyValuePair<long, EditableField> pair in parameterNode.ParameterValueDictionary)
			{
				long parameterNo = pair.Key;
				EditableField editableField = pair.Value;
				// Each parameter becomes a typed request: Int, Date, Flag and TableRef as integer,
				// Dec as decimal, RowRef and LineNo as string, Binary as binary. A data type
				// without a case is left out of the request without error.
				switch (editableField.DataType)
				{
					case DataType.Int:
					case DataType.Date:
					case DataType.Flag:
					case DataType.TableRef:
						{
							IntegerParameterRequest intRequest = new IntegerParameterRequest(editableField.DataType);
							intRequest.ParameterNo = parameterNo;
							intRequest.Value = editableField.IntegerValue;
							parameterNodeMemberRequest.ParameterRequests.Add(intRequest);
							break;
						}
					case DataType.Dec:
						{
							DecimalParameterRequest decRequest = new DecimalParameterRequest();
							decRequest.ParameterNo = parameterNo;
							decRequest.Value = editableField.DecimalValue;
							parameterNodeMemberRequest.ParameterRequests.Add(decRequest);
							break;
						}
					case DataType.RowRef:
					case DataType.LineNo:
						{
							StringParameterRequest strRequest = new StringParameterRequest(editableField.DataType);
							strRequest.ParameterNo = parameterNo;
							strRequest.Value = editableField.StringValue;
							parameterNodeMemberRequest.ParameterRequests.Add(strRequest);
							break;
						}
					case DataType.Binary:
						{
							BinaryParameterRequest binRequest = new BinaryParameterRequest();
							binRequest.ParameterNo = parameterNo;
							binRequest.Value = editableField.BinaryValue;
							parameterNodeMemberRequest.ParameterRequests.Add(binRequest);
							break;
						}
				}
			}

			//Complete child nodes
			foreach (KeyValuePair<long, ParameterNodes> pair in parameterNode.ChildNodeDictionary)
			{
				long nodeNo = pair.Key;
				ParameterNodes members = pair.Value;

				//Complete child node (with all members with their parameters and their child nodes)
				ParameterNodeCollectionRequest parameterNodeCollectionRequest = new ParameterNodeCollectionRequest();
				// Each child node number becomes one collection request. Each member node in it
				// gets its own member request with fresh empty lists before recursion, so the
				// nesting of the request mirrors the parameter tree in dictionary enumeration
				// order.
				parameterNodeCollectionRequest.NodeNo = nodeNo;
				parameterNodeCollectionRequest.Members = new System.Collections.ObjectModel.Collection<ParameterNodeMemberRequest>();
				parameterNodeMemberRequest.ChildNodes.Add(parameterNodeCollectionRequest);

				foreach (ParameterNode member in members)
				{
					ParameterNodeMemberRequest subParameterNodeMemberRequest = new ParameterNodeMemberRequest();
					subParameterNodeMemberRequest.ParameterRequests = new System.Collections.ObjectModel.Collection<ParameterRequest>();
					subParameterNodeMemberRequest.ChildNodes = new System.Collections.ObjectModel.Collection<ParameterNodeCollectionRequest>();
					parameterNodeCollectionRequest.Members.Add(subParameterNodeMemberRequest);

					CompleteParameterNode_Recursion(member, subParameterNodeMemberRequest);
				}
			}
		}
	}
}
