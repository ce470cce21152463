using Galbemex.BusinessModel.Meta;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

//This project is the Web service proxy.
namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// A result for an addition operation.
    /// </summary>
    [DataContract]
    public class AdditionResult : TableOperationResult
    {
        internal AdditionResult()
        {
        }

        /// <summary>
        /// The base reads its own part first. Then come the success flag, status, insert access and
        /// messages, in that order.
        /// </summary>
        internal AdditionResult(Decompression decompression, Table table) : base(decompression, table)
        {
            this.Succeeded = decompression.GetBoolean();
            this.Status = (StatusCode)decompression.GetInt32();
            this.TableInsertAccess = (TableWriteAccess)decompression.GetInt32();
            this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
        }

        /// <summary>
        /// Specifies how the row addition fails, if the Succeeded flag is false.
        /// </summary>
        [DataMember]
        public StatusCode Status { get; set; }

        /// <summary>
        /// The write access to the table after the addition failed. This is useful
        /// when trying to determine the reason the addition failed. If the 
        /// addition failed due to a lack of insert permission, the status code is 
        /// NotInsertAccessToTable.  This table write access is provided for convenience.
        /// It is equal to the property View.TableWriteAccessDictionary[table.TableNo].
        /// </summary>
        [DataMember]
        public TableWriteAccess TableInsertAccess { get; set; }

        /// <summary>
        /// The status code of the addition.
        /// </summary>
        public enum StatusCode
        {
            /// <summary>
            /// The row was added.
            /// </summary>
            Ok,
            /// <summary>
            /// The record could not be added because the view does not give insert
            /// access to the table.
            /// </summary>
            NotInsertAccessToTable,
            /// <summary>
            /// The illegal number of added rows is not 1.
            /// </summary>
            IllegalNumberOfRows,
            /// <summary>
            /// The table is linked to another table that has not been added.
            /// </summary>
            PrimaryKeyAssignmentFailed,
        }

        ///<inherit/>
        public override object StatusObject
        {
            get
            {
                return this.Status;
            }
        }
    }

    /// <summary>
    /// An addition result for a single row addition.
    /// </summary>
    [DataContract]
    public class RowAdditionResult : AdditionResult
    {
        internal RowAdditionResult()
        {
        }

        /// <summary>
        /// The key and the row operation results are only on the stream when the addition
        /// succeeded. On failure, nothing more is read for them.
        /// </summary>
        internal RowAdditionResult(Decompression decompression, Table table) 
            : base(decompression, table)
        {
            if (this.Succeeded)
            {
                this.PrimaryKey = PrimaryKey.DecompressPrimaryKey(decompression, table);
            }
            OutcomeCounters other = null;
            // Row operation results are decoded only on success, so on failure the out counters
            // stay null.
            this.SingleRowOperationResults = new ReadOnlyCollection<RowOperationResult>(Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, table, out other) : new List<RowOperationResult>(0));
            this.SingleRowOperationOutcome = other;
            if (!this.Succeeded)
            {
                // Replaces the null counters with empty ones, so the AllSucceeded expression below
                // never dereferences null.
                this.SingleRowOperationOutcome = new OutcomeCounters();
            }
            // Overall success needs both the addition and every nested row operation to succeed.
            this.AllSucceeded = this.Succeeded && this.SingleRowOperationOutcome.AllSucceeded;
        }

        /// <summary>
        /// The primary key of this row. Column values are those assigned.
        /// </summary>
        [DataMember]
        public PrimaryKey PrimaryKey { get; set; }

        /// <summary>
        /// The outcome counters for any row operations on the this row. Empty counters if the
        /// addition failed.
        /// </summary>
        [DataMember]
        public OutcomeCounters SingleRowOperationOutcome { get; set; }

        /// <summary>
        /// The results for row operations on this row. Empty if the addition failed.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<RowOperationResult> SingleRowOperationResults { get; set; }
    }

    /// <summary>
    /// An addition result for a row set addition or dynamic row set addition.
    /// </summary>
    [DataContract]
    public class RowsAdditionResult : AdditionResult
    {
        internal RowsAdditionResult()
        {
        }

        /// <summary>
        /// Decoded like RowAdditionResult, except that a counted list of keys replaces the optional
        /// single key.
        /// </summary>
        internal RowsAdditionResult(Decompression decompression, Table table)
            : base(decompression, table)
        {
            if (this.Succeeded)
            {
                this.PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(PrimaryKey.DecompressPrimaryKeys(decompression, table));
            }
            // Gives a failed addition an empty key collection instead of null, so callers can
            // always enumerate it.
            if (this.PrimaryKeys == null)
            {
                this.PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(new List<PrimaryKey>(0));
            }
            OutcomeCounters other = null;
            this.MultipleRowOperationResults = new ReadOnlyCollection<RowOperationResult>(Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, table, out other) : new List<RowOperationResult>(0));
            this.MultipleRowOperationOutcome = other;
            if (!this.Succeeded)
            {
                this.MultipleRowOperationOutcome = new OutcomeCounters();
            }
            this.AllSucceeded = this.Succeeded && this.MultipleRowOperationOutcome.AllSucceeded;
        }

        /// <summary>
        /// The primary keys of the data. Column values are those assigned.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<PrimaryKey> PrimaryKeys { get; internal set; }

        /// <summary>
        /// The outcome counters for any row operations on the the row set or dynamic
        /// row set. Empty counters if the addition failed.
        /// </summary>
        [DataMember]
        public OutcomeCounters MultipleRowOperationOutcome { get; set; }

        /// <summary>
        /// The results for row operations on the the row set or dynamic
        /// row set. Empty if the addition failed.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<RowOperationResult> MultipleRowOperationResults { get; set; }
    }

    /// <summary>
    /// A result for a selection operation.
    /// </summary>
    [DataContract]
    public abstract class SelectionResult : TableOperationResult
    {
        private OutcomeCounters m_conditionOutcome;
        private OutcomeCounters m_sortColumnOutcome;

        internal SelectionResult()
        {
        }

        /// <summary>
        /// The conditions and sort columns are read whatever the outcome, because they explain an
        /// IllegalQuery failure. Subclasses read their own success-only data after this.
        /// </summary>
        internal SelectionResult(Decompression decompression, Table table) : base(decompression, table)
        {
            this.Succeeded = decompression.GetBoolean();
            this.Status = (StatusCode)decompression.GetInt32();
            this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            this.QueryErrorFlags = (QueryErrorFlags)decompression.GetInt32();
            // The outcome fields are filled directly through out parameters, because properties
            // cannot be passed as out arguments.
            this.ConditionResults = new ReadOnlyCollection<ConditionResult>(ConditionResult.DecompressConditionResults(decompression, out m_conditionOutcome));
            this.SortColumnResults = new ReadOnlyCollection<SortColumnResult>(SortColumnResult.DecompressSortColumnResults(decompression, out m_sortColumnOutcome));
        }

        /// <summary>
        /// Specifies how the row selection fails, if the Succeeded flag is false.
        /// </summary>
        [DataMember]
        public StatusCode Status { get; set; }

        /// <summary>
        /// The status code of the selection.
        /// </summary>
        public enum StatusCode
        {
            /// <summary>
            /// The selection succeeded.
            /// </summary>
            Ok,
            /// <summary>
            /// The selection failed because the query could not be formed.
            /// </summary>
            IllegalQuery,
            /// <summary>
            /// The selection failed for some database reason.
            /// </summary>
            DatabaseError,
        }

        ///<inherit/>
        public override object StatusObject
        {
            get
            {
                return this.Status;
            }
        }

        /// <summary>
        /// If the query could not be formed because the conditions or sort columns were not specified correctly, these flags
        /// indicate what was wrong.
        /// </summary>
        [DataMember]
        public QueryErrorFlags QueryErrorFlags { get; set; }

        /// <summary>
        /// The outcome of the condition operation.
        /// </summary>
        [DataMember]
        public OutcomeCounters ConditionOutcome
        {
            get
            {
                return this.m_conditionOutcome;
            }
            set
            {
                this.m_conditionOutcome = value;
            }
        }

        /// <summary>
        /// The results of any conditions executed.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<ConditionResult> ConditionResults { get; set; }

        /// <summary>
        /// The outcome of the sort column operation.
        /// </summary>
        [DataMember]
        public OutcomeCounters SortColumnOutcome
        {
            get
            {
                return this.m_sortColumnOutcome;
            }
            set
            {
                this.m_sortColumnOutcome = value;
            }
        }

        /// <summary>
        /// The results of any sort column definitions executed.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<SortColumnResult> SortColumnResults { get; set; }

        /// <summary>
        /// The outcome counters for any operation on the view about which rows table.
        /// </summary>
        [DataMember]
        public OutcomeCounters NoRowTableOperationOutcome { get; set; }

        /// <summary>
        /// The results for operations on the view about which rows table.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<TableOperationResult> NoRowTableOperationResults { get; set; }
    }

    /// <summary>
    /// A selection result for a row selection.
    /// </summary>
    [DataContract]
    public class RowSelectionResult : SelectionResult
    {
        internal RowSelectionResult()
        {
        }

        /// <summary>
        /// The order on success is the key, then row operation results, then results for operations
        /// on other tables. Each section is read only when the selection succeeded.
        /// </summary>
        internal RowSelectionResult(Decompression decompression, Table table) 
            : base(decompression, table)
        {
            if (this.Succeeded)
            {
                this.PrimaryKey = PrimaryKey.DecompressPrimaryKey(decompression, table);
            }
            OutcomeCounters other = null;
            this.SingleRowOperationResults = new ReadOnlyCollection<RowOperationResult>(this.Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, table, out other) : new List<RowOperationResult>(0));
            this.SingleRowOperationOutcome = other;
            if (!this.Succeeded)
            {
                this.SingleRowOperationOutcome = new OutcomeCounters();
            }
            // Resets the shared out variable before the second decode, so leftover counters from
            // the row results cannot carry over.
            other = null;
            this.NoRowTableOperationResults = new ReadOnlyCollection<TableOperationResult>(this.Succeeded ? TableOperationResult.DecompressTableOperationResults(decompression, table, out other) : new List<TableOperationResult>(0));
            this.NoRowTableOperationOutcome = other;
            if (!this.Succeeded)
            {
                this.NoRowTableOperationOutcome = new OutcomeCounters();
            }
            // All three must hold: the selection itself, every row operation, and every
            // other-table operation.
            this.AllSucceeded = this.Succeeded && this.NoRowTableOperationOutcome.AllSucceeded && this.SingleRowOperationOutcome.AllSucceeded;
        }

        /// <summary>
        /// The primary key of the row. Defined if the selection succeeded.
        /// </summary>
        [DataMember]
        public PrimaryKey PrimaryKey { get; set; }

        /// <summary>
        /// The outcome counters for any row operations on this single row. Empty counters if the
        /// selection failed.
        /// </summary>
        [DataMember]
        public OutcomeCounters SingleRowOperationOutcome { get; set; }

        /// <summary>
        /// The results for row operations on this single rows. Empty if the selection fails.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<RowOperationResult> SingleRowOperationResults { get; set; }
    }

    /// <summary>
    /// A row selection result for a row set selection.
    /// </summary>
    [DataContract]
    public class RowsSelectionResult : SelectionResult
    {
        internal RowsSelectionResult()
        {
        }

        /// <summary>
        /// Same layout as RowSelectionResult, except that a counted list of keys replaces the
        /// optional key.
        /// </summary>
        internal RowsSelectionResult(Decompression decompression, Table table) : base(decompression, table)
        {
            if (this.Succeeded)
            {
                this.PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(PrimaryKey.DecompressPrimaryKeys(decompression, table));
            }
            // Gives a failed selection an empty key collection rather than null.
            if (this.PrimaryKeys == null)
            {
                this.PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(new List<PrimaryKey>(0));
            }
            OutcomeCounters other = null;
            this.MultipleRowOperationResults = new ReadOnlyCollection<RowOperationResult>(this.Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, table, out other) : new List<RowOperationResult>(0));
            this.MultipleRowOperationOutcome = other;
            if (!this.Succeeded)
            {
                this.MultipleRowOperationOutcome = new OutcomeCounters();
            }
            other = null;
            this.NoRowTableOperationResults = new ReadOnlyCollection<TableOperationResult>(this.Succeeded ? TableOperationResult.DecompressTableOperationResults(decompression, table, out other) : new List<TableOperationResult>(0));
            this.NoRowTableOperationOutcome = other;
            if (!this.Succeeded)
            {
                this.NoRowTableOperationOutcome = new OutcomeCounters();
            }
            // On failure, both sets of counters are empty, and the result is false through
            // Succeeded alone.
            this.AllSucceeded = this.Succeeded && this.NoRowTableOperationOutcome.AllSucceeded && this.MultipleRowOperationOutcome.AllSucceeded;
        }

        /// <summary>
        /// The primary keys of the data in the row set.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<PrimaryKey> PrimaryKeys { get; internal set; }

        /// <summary>
        /// The outcome counters for any row operations on the the row set or dynamic
        /// row set. Empty counters if the selection failed.
        /// </summary>
        [DataMember]
        public OutcomeCounters MultipleRowOperationOutcome { get; set; }

        /// <summary>
        /// The results for row operations on the the row set or dynamic
        /// row set. Empty if the selection failed.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<RowOperationResult> MultipleRowOperationResults { get; set; }
    }

    /// <summary>
    /// A result for a row counting operation.
    /// </summary>
    [DataContract]
    public class RowCountingResult : TableOperationResult
    {
        private OutcomeCounters m_conditionOutcome;

        internal RowCountingResult()
        {
        }

        /// <summary>
        /// The condition results are read even on failure. The row count follows them only on
        /// success, so a failed count leaves RowCount at zero.
        /// </summary>
        internal RowCountingResult(Decompression decompression, Table table)
            : base(decompression, table)
        {
            this.Succeeded = decompression.GetBoolean();
            this.Status = (StatusCode)decompression.GetInt32();
            this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            this.QueryErrorFlags = (QueryErrorFlags)decompression.GetInt32();
            this.ConditionResults = new ReadOnlyCollection<ConditionResult>(ConditionResult.DecompressConditionResults(decompression, out this.m_conditionOutcome));
            if (this.Succeeded)
            {
                this.RowCount = decompression.GetInt32();
            }
            this.AllSucceeded = this.Succeeded;
        }

        /// <summary>
        /// Specifies how the row counting fails, if the Succeeded flag is false.
        /// </summary>
        [DataMember]
        public StatusCode Status { get; set; }

        /// <summary>
        /// The status code of the row counting.
        /// </summary>
        public enum StatusCode
        {
            /// <summary>
            /// The counting succeeded.
            /// </summary>
            Ok,
            /// <summary>
            /// The counting failed because the query could not be formed.
            /// </summary>
            IllegalQuery,
            /// <summary>
            /// The counting failed for some database reason.
            /// </summary>
            DatabaseError,
        }

        ///<inherit/>
        public override object StatusObject
        {
            get
            {
                return this.Status;
            }
        }

        /// <summary>
        /// If the query could not be formed because the conditions were not specified correctly, these flags
        /// indicate what was wrong.
        /// </summary>
        [DataMember]
        public QueryErrorFlags QueryErrorFlags { get; set; }

        /// <summary>
        /// The outcome of the condition operation.
        /// </summary>
        [DataMember]
        public OutcomeCounters ConditionOutcome
        {
            get
            {
                return this.m_conditionOutcome;
            }
            set
            {
                this.m_conditionOutcome = value;
            }
        }

        /// <summary>
        /// The results of any conditions executed.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<ConditionResult> ConditionResults { get; set; }

        /// <summary>
        /// The number of rows satisfying the conditions.
        /// </summary>
        [DataMember]
        public int RowCount { get; private set; }
    }

    /// <summary>
    /// A result for a value selection operation.
    /// </summary>
    [DataContract]
    public class ValueSelectionResult : TableOperationResult
    {
        private OutcomeCounters m_dynamicColumnOutcome;
        private OutcomeCounters m_whereConditionOutcome;
        private OutcomeCounters m_groupColumnOutcome;
        private OutcomeCounters m_havingConditionOutcome;
        private OutcomeCounters m_sortColumnOutcome;

        internal ValueSelectionResult()
        {
        }

        /// <summary>
        /// The read order is fixed: dynamic columns, where flags and conditions, group columns,
        /// having flags and conditions, sort columns, then rows. Everything except the rows is read
        /// whatever the outcome.
        /// </summary>
        internal ValueSelectionResult(Decompression decompression, Table table)
            : base(decompression, table)
        {
            this.Succeeded = decompression.GetBoolean();
            this.Status = (StatusCode)decompression.GetInt32();
            this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            this.DynamicColumnResults = new ReadOnlyCollection<DynamicColumnResult>(DynamicColumnResult.DecompressDynamicColumnResults(decompression, out m_dynamicColumnOutcome));
            this.WhereQueryErrorFlags = (QueryErrorFlags)decompression.GetInt32();
            this.WhereConditionResults = new ReadOnlyCollection<ConditionResult>(ConditionResult.DecompressConditionResults(decompression, out this.m_whereConditionOutcome));
            this.GroupColumnResults = new ReadOnlyCollection<GroupColumnResult>(GroupColumnResult.DecompressGroupColumnResults(decompression, out this.m_groupColumnOutcome));
            this.HavingQueryErrorFlags = (QueryErrorFlags)decompression.GetInt32();
            this.HavingConditionResults = new ReadOnlyCollection<ConditionResult>(ConditionResult.DecompressConditionResults(decompression, out this.m_havingConditionOutcome));
            this.SortColumnResults = new ReadOnlyCollection<SortColumnResult>(SortColumnResult.DecompressSortColumnResults(decompression, out this.m_sortColumnOutcome));
            // The rows are decoded against the dynamic column results read above, so those must be
            // read first. On failure, an empty rows collection is created instead of reading
            // further.
            this.DynamicRows = this.Succeeded ? DynamicRow.DecompressDynamicRows(decompression, null, this.DynamicColumnResults) : DynamicRow.CreateEmptyDynamicRowsCollection();
            this.AllSucceeded = this.Succeeded;
        }

        /// <summary>
        /// Does nothing when DynamicRows is null, which the parameterless constructor leaves unset.
        /// </summary>
        internal void RememberDynamicColumnInDynamicRows(Collection<DynamicColumn> dynamicColumns)
        {
            if (this.DynamicRows == null)
            {
                return;
            }
            foreach (DynamicRow dynamicRow in this.DynamicRows)
            {
                dynamicRow.RememberDynamicColumnInDynamicRows(dynamicColumns);
            }
        }

        /// <summary>
        /// Specifies how the value selection fails, if the Succeeded flag is false.
        /// </summary>
        [DataMember]
        public StatusCode Status { get; set; }

        /// <summary>
        /// The status code of the value selection.
        /// </summary>
        public enum StatusCode
        {
            /// <summary>
            /// The selection succeeded.
            /// </summary>
            Ok,
            /// <summary>
            /// The selection failed because the query could not be formed.
            /// </summary>
            IllegalQuery,
            /// <summary>
            /// The selection failed for some database reason.
            /// </summary>
            DatabaseError,
        }

        ///<inherit/>
        public override object StatusObject
        {
            get
            {
                return this.Status;
            }
        }

        /// <summary>
        /// The outcome of the dynamic column operation.
        /// </summary>
        [DataMember]
        public OutcomeCounters DynamicColumnOutcome
        {
            get
            {
                return this.m_dynamicColumnOutcome;
            }
            set
            {
                this.m_dynamicColumnOutcome = value;
            }
        }

        /// <summary>
        /// The results of dynamic columns used.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<DynamicColumnResult> DynamicColumnResults { get; set; }

        /// <summary>
        /// The query error flags for the where conditions.
        /// </summary>
        [DataMember]
        public QueryErrorFlags WhereQueryErrorFlags { get; set; }

        /// <summary>
        /// The outcome of the where condition operation.
        /// </summary>
        [DataMember]
        public OutcomeCounters WhereConditionOutcome
        {
            get
            {
                return this.m_whereConditionOutcome;
            }
            set
            {
                this.m_whereConditionOutcome = value;
            }
        }

        /// <summary>
        /// The results of any where conditions executed.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<ConditionResult> WhereConditionResults { get; set; }

        /// <summary>
        /// The outcome of the group column operation.
        /// </summary>
        [DataMember]
        public OutcomeCounters GroupColumnOutcome
        {
            get
            {
                return this.m_groupColumnOutcome;
            }
            set
            {
                this.m_groupColumnOutcome = value;
            }
        }

        /// <summary>
        /// The results of group columns used.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<GroupColumnResult> GroupColumnResults { get; set; }

        /// <summary>
        /// The query error flags for the having conditions.
        /// </summary>
        [DataMember]
        public QueryErrorFlags HavingQueryErrorFlags { get; set; }

        /// <summary>
        /// The outcome of the having condition operation.
        /// </summary>
        [DataMember]
        public OutcomeCounters HavingConditionOutcome
        {
            get
            {
                return this.m_havingConditionOutcome;
            }
            set
            {
                this.m_havingConditionOutcome = value;
            }
        }

        /// <summary>
        /// The results of any having conditions executed.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<ConditionResult> HavingConditionResults { get; set; }

        /// <summary>
        /// The outcome of the sort column operation.
        /// </summary>
        [DataMember]
        public OutcomeCounters SortColumnOutcome
        {
            get
            {
                return this.m_sortColumnOutcome;
            }
            set
            {
                this.m_sortColumnOutcome = value;
            }
        }

        /// <summary>
        /// The results of sort columns used.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<SortColumnResult> SortColumnResults { get; set; }

        /// <summary>
        /// The dynamic rows with the values selected.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<DynamicRow> DynamicRows { get; set; }
    }

    /// <summary>
    /// A result for a row combination operation.
    /// </summary>
    [DataContract]
    public class RowsCombinationResult : TableOperationResult
    {
        internal RowsCombinationResult()
        {
        }

        /// <summary>
        /// Keys and row operation results follow the messages only when the combination succeeded.
        /// </summary>
        internal RowsCombinationResult(Decompression decompression, Table table)
            : base(decompression, table)
        {
            this.Succeeded = decompression.GetBoolean();
            this.Status = (StatusCode)decompression.GetInt32();
            this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            if (this.Succeeded)
            {
                this.PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(PrimaryKey.DecompressPrimaryKeys(decompression, table));
            }
            // Gives a failed combination an empty key collection rather than null.
            if (this.PrimaryKeys == null)
            {
                this.PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(new List<PrimaryKey>(0));
            }
            OutcomeCounters other = null;
            this.MultipleRowOperationResults = new ReadOnlyCollection<RowOperationResult>(Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, table, out other) : new List<RowOperationResult>(0));
            this.MultipleRowOperationOutcome = other;
            if (!this.Succeeded)
            {
                this.MultipleRowOperationOutcome = new OutcomeCounters();
            }
            // Overall success needs the combination and every nested row operation to succeed.
            this.AllSucceeded = this.Succeeded && this.MultipleRowOperationOutcome.AllSucceeded;
        }

        /// <summary>
        /// Specifies how the combination fails, if the Succeeded flag is false.
        /// </summary>
        [DataMember]
        public StatusCode Status { get; set; }

        /// <summary>
        /// The status code of the combination.
        /// </summary>
        public enum StatusCode
        {
            /// <summary>
            /// The combination succeeded.
            /// </summary>
            Ok,
            /// <summary>
            /// The specified row set is empty, on a not yet determined row set 
            /// for which data has not yet been selected or in any case other than
            /// one created by an earlier operation in the context.
            /// </summary>
            RowSetMustBelongToAnEarlierOperationInTheContext,
            /// <summary>
            /// The specified row set is empty, on a row set created by an operation
            /// that failed in the context.
            /// </summary>
            RowSetNotAvailableFromFailedOperation,
            /// <summary>
            /// The specified number input row sets contain more than one row.
            /// </summary>
            ExtraneousRows,
        }

        ///<inherit/>
        public override object StatusObject
        {
            get
            {
                return this.Status;
            }
        }

        /// <summary>
        /// The primary keys of the rows in the created row set.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<PrimaryKey> PrimaryKeys { get; internal set; }

        /// <summary>
        /// The outcome counters for any row operations on the the resultant row set. Empty counters if the
        /// combination failed.
        /// </summary>
        [DataMember]
        public OutcomeCounters MultipleRowOperationOutcome { get; set; }

        /// <summary>
        /// The results for row operations on the the resultant row set. Empty if the
        /// combination failed.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<RowOperationResult> MultipleRowOperationResults { get; set; }
    }
}
