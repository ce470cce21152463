/*
 * Turns row operation calls into requests registered with this handler, each numbered by the
 * context's request builder. RowSet finds its Context from whatever parent handler it was built
 * under. AddRowOperation gives each registered operation the next operation number. When implicit
 * continuation is on and ContinuationRequired holds, operations move to a continuation row set,
 * and later ones follow the chain to it. The public methods each build a request or helper object
 * around this row set, and the assignment methods wrap their request in an Assignment.
 */
using System.Collections.Generic;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public abstract class RowSet : OperationHandler
    {
        internal readonly Context m_context;
        /// <summary>
        /// Row set that takes over registration once implicit continuation has started; null until
        /// then.
        /// </summary>
        internal RowSet m_continuedByRowSet;
        internal abstract System.Collections.ObjectModel.Collection<RowOperation> RowOperations { get; }
        internal readonly List<IRowOperationWrapper> m_rowOperationWrappers = new List<IRowOperationWrapper>();

        internal RowSet(OperationHandler parentOperationHandler)
            : base(parentOperationHandler)
        {
            // Context comes from the parent: the parent itself if it is a Context, otherwise the
            // context of a parent TableHandler or RowSet. Any other parent leaves m_context null,
            // while AddRowOperation relies on it being set.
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

        /// <summary>
        /// Uses a NullOperationHandler on this row set as the result handler.
        /// </summary>
        internal virtual void AddRowOperation(IRowOperationWrapper rowOperationWrapper)
        {
            AddRowOperation(rowOperationWrapper, new NullOperationHandler(this));
        }

        /// <summary>
        /// Takes one of three paths: forward along an existing continuation, start a continuation,
        /// or register here. In each one the operation is numbered before its wrapper is stored,
        /// and the result handler becomes the last operation handler of the row set that keeps the
        /// wrapper.
        /// </summary>
        internal virtual void AddRowOperation(IRowOperationWrapper rowOperationWrapper, OperationHandler resultOperationHandler)
        {
            if (m_continuedByRowSet != null)
            {
                m_continuedByRowSet.AddRowOperation(rowOperationWrapper, resultOperationHandler);
                m_continuedByRowSet.m_lastOperationHandler = resultOperationHandler;
            }
            else if (m_context.m_requestBuilder.ImplicitContinuation && ContinuationRequired)
            {
                // Continue creates the continuation. The wrapper goes straight into it, and the
                // result handler is reparented so it sits under the row set that holds the
                // operation.
                m_continuedByRowSet = (RowSet)Continue();
                m_context.m_requestBuilder.TakeNextOperationNo(rowOperationWrapper.GetRowOperation());
                m_continuedByRowSet.m_rowOperationWrappers.Add(rowOperationWrapper);
                m_continuedByRowSet.m_lastOperationHandler = resultOperationHandler;
                resultOperationHandler.m_parentOperationHandler = m_continuedByRowSet;
            }
            else
            {
                m_context.m_requestBuilder.TakeNextOperationNo(rowOperationWrapper.GetRowOperation());
                m_rowOperationWrappers.Add(rowOperationWrapper);
                m_lastOperationHandler = resultOperationHandler;
            }
        }

        /// <summary>
        /// Each insert, deletion, processing, report and projection method hands this row set to a
        /// new object and returns that object to the caller.
        /// </summary>
        public Row InsertRowBefore()
        {
            return new InsertedRow(this, before: true);
        }

        public Rows InsertRowsBefore(int numberOfRows)
        {
            return new InsertedRows(this, before: true, numberOfRows: numberOfRows);
        }

        public Row InsertRowAfter()
        {
            return new InsertedRow(this, before: false);
        }

        public Rows InsertRowsAfter(int numberOfRows)
        {
            return new InsertedRows(this, before: false, numberOfRows: numberOfRows);
        }

        /// <summary>
        /// Builders for assignments whose value is built afterwards through expression or condition
        /// calls; they register themselves in their constructors.
        /// </summary>
        public AssignmentExpressionBuilder AssignExpression(long columnNo)
        {
            return new AssignmentExpressionBuilder(this, columnNo);
        }

        public AssignmentConditionBuilder AssignCondition(long columnNo)
        {
            return new AssignmentConditionBuilder(this, columnNo);
        }

        public Assignment SetIntegerValue(long columnNo, long value)
        {
            var rowOperation = new IntegerValueAssignmentRequest { ColumnNo = columnNo, Value = value };
            return new Assignment(this, rowOperation);
        }

        public Assignment SetDecimalValue(long columnNo, decimal value)
        {
            var rowOperation = new DecimalValueAssignmentRequest() { ColumnNo = columnNo, Value = value };
            return new Assignment(this, rowOperation);
        }

        public Assignment SetStringValue(long columnNo, string value)
        {
            var rowOperation = new StringValueAssignmentRequest() { ColumnNo = columnNo, Value = value };
            return new Assignment(this, rowOperation);
        }

        public Assignment SetBinaryValue(long columnNo, byte[] value)
        {
            var rowOperation = new BinaryValueAssignmentRequest() { ColumnNo = columnNo, Value = value };
            return new Assignment(this, rowOperation);
        }

        public Assignment AddIntegerValue(long columnNo, long value)
        {
            var rowOperation = new IntegerValueAdditionRequest { ColumnNo = columnNo, Value = value };
            return new Assignment(this, rowOperation);
        }

        public Assignment AddDecimalValue(long columnNo, decimal value)
        {
            var rowOperation = new DecimalValueAdditionRequest() { ColumnNo = columnNo, Value = value };
            return new Assignment(this, rowOperation);
        }

        public Assignment CopyColumn(long columnNo, RowSet sourceRowSet, long sourceColumnNo)
        {
            // Refers to the source row set by the operation number it holds at the time of this
            // call.
            var rowOperation = new ColumnCopyRequest() { ColumnNo = columnNo, SourceRowOperationNo = sourceRowSet.Operation.OperationNo, SourceColumnNo = sourceColumnNo };
            return new Assignment(this, rowOperation);
        }

        /// <summary>
        /// SetOn and SetOff are UpdateFlags with the other mask zero; for example, SetOn(c, 4) asks
        /// to set bit value 4 and clear none.
        /// </summary>
        public Assignment SetOn(long columnNo, int bitValue)
        {
            return UpdateFlags(columnNo, bitValueToSetOn: bitValue, bitValueToSetOff: 0);
        }

        public Assignment SetOff(long columnNo, int bitValue)
        {
            return UpdateFlags(columnNo, bitValueToSetOn: 0, bitValueToSetOff: bitValue);
        }

        public Assignment UpdateFlags(long columnNo, int bitValueToSetOn, int bitValueToSetOff)
        {
            var rowOperation = new FlagUpdateRequest() { ColumnNo = columnNo, BitValueToSetOn = bitValueToSetOn, BitValueToSetOff = bitValueToSetOff };
            return new Assignment(this, rowOperation);
        }

        public Assignment SuggestValue(long columnNo)
        {
            return SuggestValue_Internal(columnNo, null);
        }

        public Assignment SuggestValue(long columnNo, Row previousRow)
        {
            return SuggestValue_Internal(columnNo, previousRow);
        }

        /// <summary>
        /// PreviousRowOperationNo is set only when a previous row is given; otherwise it keeps the
        /// request's default.
        /// </summary>
        private Assignment SuggestValue_Internal(long columnNo, Row previousRow)
        {
            ValueSuggestionRequest rowOperation = new ValueSuggestionRequest { ColumnNo = columnNo };
            if (previousRow != null)
            {
                rowOperation.PreviousRowOperationNo = previousRow.Operation.OperationNo;
            }
            return new Assignment(this, rowOperation);
        }

        public Assignment SuggestValueInInterval(long columnNo, int fromNo, int toNo)
        {
            return SuggestValueInInterval_Internal(columnNo, fromNo, toNo, null);
        }

        public Assignment SuggestValueInInterval(long columnNo, int fromNo, int toNo, Row previousRow)
        {
            return SuggestValueInInterval_Internal(columnNo, fromNo, toNo, previousRow);
        }

        /// <summary>
        /// Same as SuggestValue_Internal with a from and to number added, both stored as given.
        /// </summary>
        private Assignment SuggestValueInInterval_Internal(long columnNo, int fromNo, int toNo, Row previousRow)
        {
            var rowOperation = new ValueSuggestionInIntervalRequest() { ColumnNo = columnNo, FromNo = fromNo, ToNo = toNo };
            if (previousRow != null)
            {
                rowOperation.PreviousRowOperationNo = previousRow.Operation.OperationNo;
            }
            return new Assignment(this, rowOperation);
        }

        public Deletion Delete()
        {
            return new Deletion(this);
        }

        public ProcessingInstance ExecuteProcessing(long processingNo)
        {
            return new ProcessingInstance(this, processingNo);
        }

        public ReportInstance RunReport(long reportNo)
        {
            return new ReportInstance(this, reportNo);
        }

        public Projection ProjectColumns()
        {
            return new Projection(this);
        }
    }
}
