/*
 * Rebuilds the results of row operations, conditions, expressions, grouping, sorting and
 * parameters from a Decompression reader, and exposes them as data contracts. Each class has a
 * constructor that reads its own fields in a fixed order. The list readers first read an Int32
 * count and then build that many entries. Row operation and expression lists also read an Int32
 * type code before each entry to choose the concrete subclass. Nested results, such as
 * if-expressions and parameter nodes, call back into these list readers recursively. Every reader
 * consumes the same shared stream, so the order of the calls is the wire layout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Abstract base for per-row results, with a success flag and the messages that go with it.
    /// </summary>
    [DataContract]
    public abstract class RowResult : ExtensibleData
    {
        [DataMember]
        public bool Succeeded { get; set; }
        [DataMember]
        public ReadOnlyCollection<Message> Messages { get; internal set; }
        internal RowResult()
        {
        }
        internal RowResult(Decompression decompression)
        {
        }
        /// <summary>
        /// Each concrete row result decides which status value it exposes through this untyped
        /// property, so callers can read a status without knowing the subclass.
        /// </summary>
        public abstract object StatusObject { get; }
    }

    /// <summary>
    /// The KnownType list lets the DataContract serializer accept each of these concrete result
    /// classes wherever a RowOperationResult is declared. A new subclass has to be added both here
    /// and to the switch in DecompressRowOperationResults.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ForeignRowResult))]
    [KnownType(typeof(LineRowsResult))]
    [KnownType(typeof(TableJoinResult))]
    [KnownType(typeof(RowInsertionResult))]
    [KnownType(typeof(RowsInsertionResult))]
    [KnownType(typeof(ExpressionAssignmentResult))]
    [KnownType(typeof(ConditionAssignmentResult))]
    [KnownType(typeof(IntegerValueAssignmentResult))]
    [KnownType(typeof(DecimalValueAssignmentResult))]
    [KnownType(typeof(StringValueAssignmentResult))]
    [KnownType(typeof(BinaryValueAssignmentResult))]
    [KnownType(typeof(IntegerValueAdditionResult))]
    [KnownType(typeof(DecimalValueAdditionResult))]
    [KnownType(typeof(ColumnCopyResult))]
    [KnownType(typeof(FlagUpdateResult))]
    [KnownType(typeof(ValueSuggestionResult))]
    [KnownType(typeof(ValueSuggestionInIntervalResult))]
    [KnownType(typeof(DeletionResult))]
    [KnownType(typeof(ProcessingResult))]
    [KnownType(typeof(ReportResult))]
    [KnownType(typeof(ProjectionResult))]
    public abstract class RowOperationResult : OperationResult
    {
        internal RowOperationResult()
        {
        }
        internal RowOperationResult(Decompression decompression, Table table) : base(decompression)
        {
        }
        /// <summary>
        /// Reads a count-prefixed list of row operation results for one table, and returns a new
        /// OutcomeCounters through the out parameter that tallies how many succeeded.
        /// </summary>
        internal static List<RowOperationResult> DecompressRowOperationResults(Decompression decompression, Table table, out OutcomeCounters rowOperationOutcome)
        {
            // The count comes first in the stream. A negative count makes the List constructor
            // throw ArgumentOutOfRangeException. A count of zero returns an empty list with
            // untouched counters.
            int count = decompression.GetInt32();
            List<RowOperationResult> rowOperationResults = new List<RowOperationResult>(count);
            // The counters are created fresh on every call, so they cover only the entries read
            // here and never entries from an earlier list.
            rowOperationOutcome = new OutcomeCounters();
            for (int i = 0; i < count; ++i)
            {
                // Each entry starts with its own Int32 type code, and the bytes of that entry's
                // payload follow straight after it. The cast is not range-checked, so any integer
                // is accepted here.
                RowOperationType operationType = (RowOperationType)decompression.GetInt32();
                RowOperationResult rowOperationResult = null;
                // Each case hands the same reader and table to the matching subclass constructor,
                // which goes on reading that entry's fields.
                switch (operationType)
                {
                    case RowOperationType.ForeignRow:
                        rowOperationResult = new ForeignRowResult(decompression, table);
                        break;
                    case RowOperationType.LineRows:
                        rowOperationResult = new LineRowsResult(decompression, table);
                        break;
                    case RowOperationType.TableJoin:
                        rowOperationResult = new TableJoinResult(decompression, table);
                        break;
                    case RowOperationType.RowInsertion:
                        rowOperationResult = new RowInsertionResult(decompression, table);
                        break;
                    case RowOperationType.RowsInsertion:
                        rowOperationResult = new RowsInsertionResult(decompression, table);
                        break;
                    case RowOperationType.ExpressionAssignment:
                        rowOperationResult = new ExpressionAssignmentResult(decompression, table);
                        break;
                    case RowOperationType.ConditionAssignment:
                        rowOperationResult = new ConditionAssignmentResult(decompression, table);
                        break;
                    case RowOperationType.IntegerValueAssignment:
                        rowOperationResult = new IntegerValueAssignmentResult(decompression, table);
                        break;
                    case RowOperationType.DecimalValueAssignment:
                        rowOperationResult = new DecimalValueAssignmentResult(decompression, table);
                        break;
                    case RowOperationType.StringValueAssignment:
                        rowOperationResult = new StringValueAssignmentResult(decompression, table);
                        break;
                    case RowOperationType.BinaryValueAssignment:
                        rowOperationResult = new BinaryValueAssignmentResult(decompression, table);
                        break;
                    case RowOperationType.IntegerValueAddition:
                        rowOperationResult = new IntegerValueAdditionResult(decompression, table);
                        break;
                    case RowOperationType.DecimalValueAddition:
                        rowOperationResult = new DecimalValueAdditionResult(decompression, table);
                        break;
                    case RowOperationType.ColumnCopy:
                        rowOperationResult = new ColumnCopyResult(decompression, table);
                        break;
                    case RowOperationType.FlagUpdate:
                        rowOperationResult = new FlagUpdateResult(decompression, table);
                        break;
                    case RowOperationType.ValueSuggestion:
                        rowOperationResult = new ValueSuggestionResult(decompression, table);
                        break;
                    case RowOperationType.ValueSuggestionInInterval:
                        rowOperationResult = new ValueSuggestionInIntervalResult(decompression, table);
                        break;
                    case RowOperationType.Deletion:
                        rowOperationResult = new DeletionResult(decompression, table);
                        break;
                    case RowOperationType.Processing:
                        rowOperationResult = new ProcessingResult(decompression, table);
                        break;
                    case RowOperationType.Report:
                        rowOperationResult = new ReportResult(decompression, table);
                        break;
                    case RowOperationType.Projection:
                        rowOperationResult = new ProjectionResult(decompression, table);
                        break;
                }
                // A type code that matches no case produces no result. Nothing is added or counted
                // for it, so the returned list can hold fewer entries than count.
                if (rowOperationResult != null)
                {
                    rowOperationResults.Add(rowOperationResult);
                    // The result's AllSucceeded flag is what feeds the counter. For example, three
                    // entries where two succeeded give three IncrementActualCounter calls, two of
                    // them with true.
                    rowOperationOutcome.IncrementActualCounter(rowOperationResult.AllSucceeded);
                }
            }
            return rowOperationResults;
        }
        /// <summary>
        /// The decompression object must also be a Galbemex.BusinessModel.Meta.Serialization, or
        /// the cast throws InvalidCastException. A tableNo missing from the model's TableDictionary
        /// throws KeyNotFoundException.
        /// </summary>
        internal static List<RowOperationResult> DecompressRowOperationResults(Decompression decompression, long tableNo, out OutcomeCounters rowOperationOutcome)
        {
            Table table = ((Galbemex.BusinessModel.Meta.Serialization)decompression).Model.TableDictionary[tableNo];
            // Once the table has been resolved from its number, the work goes to the table-based
            // overload above, which reads from the same stream position.
            return DecompressRowOperationResults(decompression, table, out rowOperationOutcome);
        }
    }

    /// <summary>
    /// Result of checking one condition. It holds its own status and flags, plus the results of the
    /// expressions on its left and right sides.
    /// </summary>
    [DataContract]
    public class ConditionResult : ExtensibleData
    {
        [DataMember]
        public bool Succeeded { get; set; }
        [DataMember]
        public StatusCode Status { get; set; }
        [DataMember]
        public ConditionErrorFlags ConditionErrorFlags { get; set; }
        [DataMember]
        public ExpressionErrorFlags LeftExpressionErrorFlags { get; set; }
        /// <summary>
        /// A backing field is used because a property cannot be passed as an out argument. The
        /// decompressing constructor writes this field directly through
        /// DecompressExpressionResults.
        /// </summary>
        OutcomeCounters m_leftExpressionOutcome;
        [DataMember]
        public OutcomeCounters LeftExpressionOutcome
        {
            get { return m_leftExpressionOutcome; }
            set { m_leftExpressionOutcome = value; }
        }
        [DataMember]
        public ReadOnlyCollection<ExpressionResult> LeftExpressionResults { get; set; }
        [DataMember]
        public ExpressionErrorFlags RightExpressionErrorFlags { get; set; }
        OutcomeCounters m_rightExpressionOutcome;
        [DataMember]
        public OutcomeCounters RightExpressionOutcome
        {
            get { return m_rightExpressionOutcome; }
            set { m_rightExpressionOutcome = value; }
        }
        [DataMember]
        public ReadOnlyCollection<ExpressionResult> RightExpressionResults { get; set; }
        [DataMember]
        public ReadOnlyCollection<Message> Messages { get; internal set; }
        internal ConditionResult()
        {
        }
        /// <summary>
        /// The fields are read in wire order: success, status, condition flags, messages, then the
        /// left flags and expression list, then the right flags and expression list. Here the
        /// messages come before the expressions, which is not the order used by ExpressionResult.
        /// </summary>
        internal ConditionResult(Decompression decompression)
        {
            Succeeded = decompression.GetBoolean();
            Status = (StatusCode)decompression.GetInt32();
            ConditionErrorFlags = (ConditionErrorFlags)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            LeftExpressionErrorFlags = (ExpressionErrorFlags)decompression.GetInt32();
            // Each expression list fills its own counter through the out field. The left and right
            // tallies therefore stay separate and are never combined into one.
            LeftExpressionResults = new ReadOnlyCollection<ExpressionResult>(ExpressionResult.DecompressExpressionResults(decompression, out m_leftExpressionOutcome));
            RightExpressionErrorFlags = (ExpressionErrorFlags)decompression.GetInt32();
            RightExpressionResults = new ReadOnlyCollection<ExpressionResult>(ExpressionResult.DecompressExpressionResults(decompression, out m_rightExpressionOutcome));
        }
        /// <summary>
        /// Reads a count-prefixed list of conditions. Unlike the row and expression lists, there is
        /// no type code per entry, because every entry is a plain ConditionResult.
        /// </summary>
        internal static List<ConditionResult> DecompressConditionResults(Decompression decompression, out OutcomeCounters conditionOutcome)
        {
            int count = decompression.GetInt32();
            List<ConditionResult> conditionResults = new List<ConditionResult>(count);
            conditionOutcome = new OutcomeCounters();
            for (int i = 0; i < count; ++i)
            {
                ConditionResult conditionResult = new ConditionResult(decompression);
                conditionResults.Add(conditionResult);
                // Each condition adds its own Succeeded flag to the counter returned to the
                // caller. Its nested expression counters are not added in.
                conditionOutcome.IncrementActualCounter(conditionResult.Succeeded);
            }
            return conditionResults;
        }
        /// <summary>
        /// The status values are converted straight from the Int32 in the stream, so their numeric
        /// values have to stay fixed.
        /// </summary>
        public enum StatusCode
        {
            Ok = 0,
            IllegalCondition = 1,
        }
    }

    /// <summary>
    /// Result of evaluating one expression. The KnownType attributes let the serializer carry the
    /// aggregate and if subclasses wherever an ExpressionResult is declared.
    /// </summary>
    [DataContract]
    [KnownType(typeof(AggregateExpressionResult))]
    [KnownType(typeof(IfExpressionResult))]
    public class ExpressionResult : ExtensibleData
    {
        [DataMember]
        public bool Succeeded { get; set; }
        [DataMember]
        public StatusCode Status { get; set; }
        [DataMember]
        public TableReadAccess TableReadAccess { get; set; }
        [DataMember]
        public ColumnReadAccess ColumnReadAccess { get; set; }
        [DataMember]
        public ReadOnlyCollection<Message> Messages { get; internal set; }
        internal ExpressionResult()
        {
        }
        /// <summary>
        /// This reads the common header shared by all expressions: success, status, table access,
        /// column access, then messages. The subclasses call this constructor first and then read
        /// their extra fields from the bytes that follow.
        /// </summary>
        internal ExpressionResult(Decompression decompression)
        {
            Succeeded = decompression.GetBoolean();
            Status = (StatusCode)decompression.GetInt32();
            TableReadAccess = (TableReadAccess)decompression.GetInt32();
            ColumnReadAccess = (ColumnReadAccess)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
        }
        /// <summary>
        /// Example: if the count is 2, the first type code is Aggregate and the second is any other
        /// value, the reader first builds an AggregateExpressionResult. That reads the common
        /// header and then its own nested list. It then builds a plain ExpressionResult, and the
        /// counter gets two increments.
        /// </summary>
        internal static List<ExpressionResult> DecompressExpressionResults(Decompression decompression, out OutcomeCounters expressionOutcome)
        {
            int count = decompression.GetInt32();
            List<ExpressionResult> expressionResults = new List<ExpressionResult>(count);
            expressionOutcome = new OutcomeCounters();
            for (int i = 0; i < count; ++i)
            {
                // The type code comes before the expression's own fields, in the same way as the
                // row operation codes.
                ExpressionType expressionType = (ExpressionType)decompression.GetInt32();
                ExpressionResult expressionResult = null;
                switch (expressionType)
                {
                    case ExpressionType.Aggregate:
                        expressionResult = new AggregateExpressionResult(decompression);
                        break;
                    case ExpressionType.If:
                        expressionResult = new IfExpressionResult(decompression);
                        break;
                    // Every code other than Aggregate and If, including values outside the enum,
                    // falls back to a plain ExpressionResult. This list therefore always ends up
                    // with count entries.
                    default:
                        expressionResult = new ExpressionResult(decompression);
                        break;
                }
                if (expressionResult != null)
                {
                    expressionResults.Add(expressionResult);
                    expressionOutcome.IncrementActualCounter(expressionResult.Succeeded);
                }
            }
            return expressionResults;
        }
        /// <summary>
        /// These codes are read as raw Int32 values from the stream, so renumbering them would
        /// change how existing data is read.
        /// </summary>
        public enum StatusCode
        {
            Ok = 0,
            WrongRelationPath = 1,
            NotReadAccessToTable = 2,
            SourceRowMustBelongToAnEarlierOperationInTheContext = 3,
            SourceRowNotAvailableFromFailedOperation = 4,
            NoSourceRow = 5,
            UnknownColumn = 6,
            NotReadAccessToColumn = 7,
            MemoryColumnNotSearchable = 8,
            IllegalQuery = 9,
        }
    }

    /// <summary>
    /// An expression built from sub-expressions. It reads its child expression results recursively
    /// through the shared list reader.
    /// </summary>
    [DataContract]
    public class AggregateExpressionResult : ExpressionResult
    {
        [DataMember]
        public ExpressionErrorFlags ExpressionErrorFlags { get; set; }
        /// <summary>
        /// This is a backing field so the constructor can pass it as the out target of
        /// DecompressExpressionResults.
        /// </summary>
        OutcomeCounters m_expressionOutcome;
        [DataMember]
        public OutcomeCounters ExpressionOutcome
        {
            get { return m_expressionOutcome; }
            set { m_expressionOutcome = value; }
        }
        [DataMember]
        public ReadOnlyCollection<ExpressionResult> ExpressionResults { get; set; }
        internal AggregateExpressionResult()
        {
        }
        /// <summary>
        /// After the base header it reads one flags value and then a nested count-prefixed
        /// expression list. The nesting can go as deep as the data goes.
        /// </summary>
        internal AggregateExpressionResult(Decompression decompression) : base(decompression)
        {
            ExpressionErrorFlags = (ExpressionErrorFlags)decompression.GetInt32();
            ExpressionResults = new ReadOnlyCollection<ExpressionResult>(ExpressionResult.DecompressExpressionResults(decompression, out m_expressionOutcome));
        }
    }

    /// <summary>
    /// Result of a conditional expression. After the common header it holds query flags, condition
    /// results, and the then and else branch results, each with its own counter.
    /// </summary>
    [DataContract]
    public class IfExpressionResult : ExpressionResult
    {
        [DataMember]
        public QueryErrorFlags QueryErrorFlags { get; set; }
        OutcomeCounters m_conditionOutcome;
        [DataMember]
        public OutcomeCounters ConditionOutcome
        {
            get { return m_conditionOutcome; }
            set { m_conditionOutcome = value; }
        }
        [DataMember]
        public ReadOnlyCollection<ConditionResult> ConditionResults { get; set; }
        [DataMember]
        public ExpressionErrorFlags ThenExpressionErrorFlags { get; set; }
        OutcomeCounters m_thenExpressionOutcome;
        [DataMember]
        public OutcomeCounters ThenExpressionOutcome
        {
            get { return m_thenExpressionOutcome; }
            set { m_thenExpressionOutcome = value; }
        }
        [DataMember]
        public ReadOnlyCollection<ExpressionResult> ThenExpressionResults { get; set; }
        [DataMember]
        public ExpressionErrorFlags ElseExpressionErrorFlags { get; set; }
        OutcomeCounters m_elseExpressionOutcome;
        [DataMember]
        public OutcomeCounters ElseExpressionOutcome
        {
            get { return m_elseExpressionOutcome; }
            set { m_elseExpressionOutcome = value; }
        }
        [DataMember]
        public ReadOnlyCollection<ExpressionResult> ElseExpressionResults { get; set; }
        internal IfExpressionResult()
        {
        }
        /// <summary>
        /// The read order after the base header is: query flags, condition list, then flags and
        /// expression list, else flags and expression list. Each list reader fills one of the four
        /// backing fields through out.
        /// </summary>
        internal IfExpressionResult(Decompression decompression)
            : base(decompression)
        {
            QueryErrorFlags = (QueryErrorFlags)decompression.GetInt32();
            // Each condition in turn reads its own left and right expression lists. Those can
            // contain further if-expressions, so conditions and expressions recurse into each
            // other.
            ConditionResults = new ReadOnlyCollection<ConditionResult>(ConditionResult.DecompressConditionResults(decompression, out m_conditionOutcome));
            ThenExpressionErrorFlags = (ExpressionErrorFlags)decompression.GetInt32();
            ThenExpressionResults = new ReadOnlyCollection<ExpressionResult>(ExpressionResult.DecompressExpressionResults(decompression, out m_thenExpressionOutcome));
            ElseExpressionErrorFlags = (ExpressionErrorFlags)decompression.GetInt32();
            ElseExpressionResults = new ReadOnlyCollection<ExpressionResult>(ExpressionResult.DecompressExpressionResults(decompression, out m_elseExpressionOutcome));
        }
    }

    /// <summary>
    /// Result of checking one grouping column. Its field layout is the same as the ExpressionResult
    /// header, but its list carries no type code per entry.
    /// </summary>
    [DataContract]
    public class GroupColumnResult : ExtensibleData
    {
        [DataMember]
        public bool Succeeded { get; set; }
        [DataMember]
        public StatusCode Status { get; set; }
        [DataMember]
        public TableReadAccess TableReadAccess { get; set; }
        [DataMember]
        public ColumnReadAccess ColumnReadAccess { get; set; }
        [DataMember]
        public ReadOnlyCollection<Message> Messages { get; internal set; }
        internal GroupColumnResult()
        {
        }
        internal GroupColumnResult(Decompression decompression)
        {
            Succeeded = decompression.GetBoolean();
            Status = (StatusCode)decompression.GetInt32();
            TableReadAccess = (TableReadAccess)decompression.GetInt32();
            ColumnReadAccess = (ColumnReadAccess)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
        }
        /// <summary>
        /// Reads a count-prefixed list of grouping column results and tallies each entry's
        /// Succeeded flag into a new OutcomeCounters.
        /// </summary>
        internal static List<GroupColumnResult> DecompressGroupColumnResults(Decompression decompression, out OutcomeCounters groupColumnOutcome)
        {
            int count = decompression.GetInt32();
            List<GroupColumnResult> groupColumnResults = new List<GroupColumnResult>(count);
            groupColumnOutcome = new OutcomeCounters();
            for (int i = 0; i < count; ++i)
            {
                GroupColumnResult groupColumnResult = new GroupColumnResult(decompression);
                groupColumnResults.Add(groupColumnResult);
                groupColumnOutcome.IncrementActualCounter(groupColumnResult.Succeeded);
            }
            return groupColumnResults;
        }
        /// <summary>
        /// These codes are separate from the expression status codes. The same name can have a
        /// different number here, for example UnknownColumn.
        /// </summary>
        public enum StatusCode
        {
            Ok = 0,
            WrongRelationPath = 1,
            NotReadAccessToTable = 2,
            UnknownColumn = 3,
            NotReadAccessToColumn = 4,
            MemoryColumnNotGroupable = 5,
        }
    }

    /// <summary>
    /// Result of checking one sort column. It has the same fields and read order as
    /// GroupColumnResult, with its own set of status codes.
    /// </summary>
    [DataContract]
    public class SortColumnResult : ExtensibleData
    {
        [DataMember]
        public bool Succeeded { get; set; }
        [DataMember]
        public StatusCode Status { get; set; }
        [DataMember]
        public TableReadAccess TableReadAccess { get; set; }
        [DataMember]
        public ColumnReadAccess ColumnReadAccess { get; set; }
        [DataMember]
        public ReadOnlyCollection<Message> Messages { get; internal set; }
        internal SortColumnResult()
        {
        }
        internal SortColumnResult(Decompression decompression)
        {
            Succeeded = decompression.GetBoolean();
            Status = (StatusCode)decompression.GetInt32();
            TableReadAccess = (TableReadAccess)decompression.GetInt32();
            ColumnReadAccess = (ColumnReadAccess)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
        }
        /// <summary>
        /// Reads a count-prefixed list of sort column results and returns a new counter that holds
        /// one increment per entry.
        /// </summary>
        internal static List<SortColumnResult> DecompressSortColumnResults(Decompression decompression, out OutcomeCounters sortColumnOutcome)
        {
            int count = decompression.GetInt32();
            List<SortColumnResult> sortColumnResults = new List<SortColumnResult>(count);
            sortColumnOutcome = new OutcomeCounters();
            for (int i = 0; i < count; ++i)
            {
                SortColumnResult sortColumnResult = new SortColumnResult(decompression);
                sortColumnResults.Add(sortColumnResult);
                sortColumnOutcome.IncrementActualCounter(sortColumnResult.Succeeded);
            }
            return sortColumnResults;
        }
        public enum StatusCode
        {
            Ok = 0,
            WrongRelationPath = 1,
            NotReadAccessToTable = 2,
            UnknownColumn = 3,
            NotReadAccessToColumn = 4,
            MemoryColumnNotSortable = 5,
            ColumnIsAlreadySortedOn = 6,
        }
    }

    /// <summary>
    /// Result for one named collection in a parameter tree. Each of its members can hold its own
    /// parameter results and further child collections.
    /// </summary>
    [DataContract]
    public class ParameterNodeCollectionResult : ExtensibleData
    {
        [DataMember]
        public bool Succeeded { get; set; }
        [DataMember]
        public StatusCode Status { get; set; }
        [DataMember]
        public ReadOnlyCollection<Message> Messages { get; internal set; }
        [DataMember]
        public ReadOnlyCollection<ParameterNodeMemberResult> Members { get; set; }
        internal ParameterNodeCollectionResult()
        {
        }
        /// <summary>
        /// Reads success, status and messages, then the member list. The counter passed in is not
        /// replaced; it is handed down so the members can add to it.
        /// </summary>
        internal ParameterNodeCollectionResult(Decompression decompression, OutcomeCounters allParameterOutcome)
        {
            Succeeded = decompression.GetBoolean();
            Status = (StatusCode)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            // Reading the members leads into ParameterNodeMemberResult, which reads child
            // collections through DecompressParameterNodeCollectionResults. The two classes
            // recurse into each other until a count of zero ends a branch.
            Members = new ReadOnlyCollection<ParameterNodeMemberResult>(ParameterNodeMemberResult.DecompressParameterNodeMemberResults(decompression, allParameterOutcome));
        }
        /// <summary>
        /// Unlike the other list readers, this one creates no counter of its own. The caller's
        /// allParameterOutcome must not be null, and it collects the parameter tallies from the
        /// whole subtree.
        /// </summary>
        internal static List<ParameterNodeCollectionResult> DecompressParameterNodeCollectionResults(Decompression decompression, OutcomeCounters allParameterOutcome)
        {
            int count = decompression.GetInt32();
            List<ParameterNodeCollectionResult> parameterNodeCollectionResults = new List<ParameterNodeCollectionResult>(count);
            for (int i = 0; i < count; ++i)
            {
                ParameterNodeCollectionResult parameterNodeCollectionResult = new ParameterNodeCollectionResult(decompression, allParameterOutcome);
                parameterNodeCollectionResults.Add(parameterNodeCollectionResult);
            }
            return parameterNodeCollectionResults;
        }
        public enum StatusCode
        {
            Ok = 0,
            UnknownParameterNode = 1,
            CollectionNotAccepted = 2,
        }
    }

    /// <summary>
    /// One member inside a parameter collection. It holds the results for its own parameters and
    /// any nested collections.
    /// </summary>
    [DataContract]
    public class ParameterNodeMemberResult : ExtensibleData
    {
        [DataMember]
        public bool Succeeded { get; set; }
        [DataMember]
        public StatusCode Status { get; set; }
        [DataMember]
        public ReadOnlyCollection<Message> Messages { get; internal set; }
        [DataMember]
        public ReadOnlyCollection<ParameterResult> ParameterResults { get; set; }
        [DataMember]
        public ReadOnlyCollection<ParameterNodeCollectionResult> ChildNodes { get; set; }
        internal ParameterNodeMemberResult()
        {
        }
        /// <summary>
        /// The read order is success, status, messages, parameter list, then child collections.
        /// Swapping the last two would misread every nested tree.
        /// </summary>
        internal ParameterNodeMemberResult(Decompression decompression, OutcomeCounters allParameterOutcome)
        {
            Succeeded = decompression.GetBoolean();
            Status = (StatusCode)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            OutcomeCounters parameterOutcome = null;
            // The local counter is filled by DecompressParameterResults and covers only this
            // member's parameters.
            ParameterResults = new ReadOnlyCollection<ParameterResult>(ParameterResult.DecompressParameterResults(decompression, out parameterOutcome));
            // The local tally is merged into the shared total. For example, a member with three
            // parameters of which two succeeded adds those three results to allParameterOutcome
            // before any child node is read.
            allParameterOutcome.AddCounters(parameterOutcome);
            // The same shared counter is passed down. Parameters found at any depth therefore end
            // up in one total, while this member's ParameterResults still lists only its own.
            ChildNodes = new ReadOnlyCollection<ParameterNodeCollectionResult>(ParameterNodeCollectionResult.DecompressParameterNodeCollectionResults(decompression, allParameterOutcome));
        }
        /// <summary>
        /// Reads a count-prefixed list of members. It does not count the members themselves; only
        /// their parameters reach allParameterOutcome.
        /// </summary>
        internal static List<ParameterNodeMemberResult> DecompressParameterNodeMemberResults(Decompression decompression, OutcomeCounters allParameterOutcome)
        {
            int count = decompression.GetInt32();
            List<ParameterNodeMemberResult> parameterNodeMemberResults = new List<ParameterNodeMemberResult>(count);
            for (int i = 0; i < count; ++i)
            {
                ParameterNodeMemberResult parameterNodeMemberResult = new ParameterNodeMemberResult(decompression, allParameterOutcome);
                parameterNodeMemberResults.Add(parameterNodeMemberResult);
            }
            return parameterNodeMemberResults;
        }
        public enum StatusCode
        {
            Ok = 0,
            MemberNotAccepted = 1,
        }
    }

    /// <summary>
    /// Result for a single parameter value: a success flag, a status and messages.
    /// </summary>
    [DataContract]
    public class ParameterResult : ExtensibleData
    {
        [DataMember]
        public bool Succeeded { get; set; }
        [DataMember]
        public StatusCode Status { get; set; }
        [DataMember]
        public ReadOnlyCollection<Message> Messages { get; internal set; }
        internal ParameterResult()
        {
        }
        internal ParameterResult(Decompression decompression)
        {
            Succeeded = decompression.GetBoolean();
            Status = (StatusCode)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
        }
        /// <summary>
        /// Reads a count-prefixed list of parameters and tallies each Succeeded flag into a fresh
        /// OutcomeCounters returned through out.
        /// </summary>
        internal static List<ParameterResult> DecompressParameterResults(Decompression decompression, out OutcomeCounters parameterOutcome)
        {
            int count = decompression.GetInt32();
            List<ParameterResult> parameterResults = new List<ParameterResult>(count);
            parameterOutcome = new OutcomeCounters();
            for (int i = 0; i < count; ++i)
            {
                ParameterResult parameterResult = new ParameterResult(decompression);
                parameterResults.Add(parameterResult);
                parameterOutcome.IncrementActualCounter(parameterResult.Succeeded);
            }
            return parameterResults;
        }
        /// <summary>
        /// These numbers come straight from the stream through the cast, so each value has to keep
        /// its position.
        /// </summary>
        public enum StatusCode
        {
            Ok = 0,
            UnknownParameter = 1,
            ValueOutsideDomain = 2,
            ValueNotAccepted = 3,
            IllegalQuery = 4,
            SourceRowNotAvailableFromFailedOperation = 5,
            NoSourceRow = 6,
            UnknownColumn = 7,
            NotReadAccessToColumn = 8,
        }
    }

    /// <summary>
    /// A result value that holds an integer of any supported width, widened to long.
    /// </summary>
    [DataContract]
    public class IntegerResultValue : ResultValue
    {
        [DataMember]
        public long Value { get; set; }
        /// <summary>
        /// This field carries no DataMember attribute. Only the decompressing constructor sets it,
        /// and it is what the DataType override returns.
        /// </summary>
        internal DataType m_eDataType;
        internal override DataType DataType
        {
            get { return m_eDataType; }
        }
        internal IntegerResultValue()
        {
        }
        /// <summary>
        /// The base constructor reads its part of the stream first, and only then is the integer
        /// itself read here.
        /// </summary>
        internal IntegerResultValue(long resultNo, Decompression decompression, DataType dataType)
            : base(resultNo, decompression)
        {
            m_eDataType = dataType;
            // The stored data type decides how many bytes to read. For example, Int16 reads
            // through GetInt16 and the value is widened into the long Value, while Int64 reads
            // through GetInt64 with no widening.
            switch (m_eDataType)
            {
                case DataType.Int8:
                    Value = decompression.GetInt8();
                    break;
                case DataType.Int16:
                    Value = decompression.GetInt16();
                    break;
                case DataType.Int32:
                    Value = decompression.GetInt32();
                    break;
                case DataType.Int64:
                    Value = decompression.GetInt64();
                    break;
                // For any other data type nothing is read from the stream and Value keeps its
                // default of 0. DataType still reports the type that was passed in.
                default:
                    return;
            }
        }
        /// <summary>
        /// Returns Value boxed as a long, whatever width was read.
        /// </summary>
        internal override object ValueAsObject
        {
            get { return Value; }
        }
    }

    /// <summary>
    /// A result value that holds a decimal. Its DataType is always Decimal, so no data type is
    /// stored.
    /// </summary>
    [DataContract]
    public class DecimalResultValue : ResultValue
    {
        [DataMember]
        public decimal Value { get; set; }
        internal override DataType DataType
        {
            get { return DataType.Decimal; }
        }
        internal DecimalResultValue()
        {
        }
        /// <summary>
        /// The base constructor reads its fields first, then a single decimal is read through
        /// GetDecimal.
        /// </summary>
        internal DecimalResultValue(long resultNo, Decompression decompression)
            : base(resultNo, decompression)
        {
            Value = decompression.GetDecimal();
        }
        internal override object ValueAsObject
        {
            get { return Value; }
        }
    }
    /// <summary>
    /// A result value that holds a string. It keeps the data type it was given, so more than one
    /// string type can share this class.
    /// </summary>
    [DataContract]
    public class StringResultValue : ResultValue
    {
        [DataMember]
        public string Value { get; set; }
        /// <summary>
        /// As with the integer value, this field is not a DataMember and is set only by the
        /// decompressing constructor.
        /// </summary>
        internal DataType m_eDataType;
        internal override DataType DataType
        {
            get { return m_eDataType; }
        }
        internal StringResultValue()
        {
        }
        /// <summary>
        /// The dataType argument is only stored. The read is always a single GetString call,
        /// whatever type was passed.
        /// </summary>
        internal StringResultValue(long resultNo, Decompression decompression, DataType dataType)
            : base(resultNo, decompression)
        {
            m_eDataType = dataType;
            Value = decompression.GetString();
        }
        internal override object ValueAsObject
        {
            get { return Value; }
        }
    }
}
