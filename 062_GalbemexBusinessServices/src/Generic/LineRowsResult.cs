using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of a relation operation (all rows in a collection or a selection of rows has been requested).
    /// </summary>
    [DataContract]
    public class LineRowsResult : SingleRowOperationResult
    {
        private OutcomeCounters m_multipleRowOperationOutcome;     // Outcome counters for operations on row level of multiple rows.

        /// <summary>
        /// Initializes a new instance of the <see cref="LineRowsResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal LineRowsResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LineRowsResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress status code and rows operation results.</param>
        /// <param name="parentTable">The meta data table object for using by row operation results for all rows.</param>
        internal LineRowsResult(Decompression decompression, Table parentTable)
            : base(decompression, parentTable)
        {
            // Reads follow the server's write order: flag, status, read access, messages, then the
            // success-only parts.
            Succeeded = decompression.GetBoolean();
            Status = (LineRowsResult.StatusCode)decompression.GetInt32();
            TableReadAccess = (TableReadAccess)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            Table remoteTable = null;
            if (Succeeded)
            {
                // On success, the stream names the table the line rows belong to.
                long modelNo = decompression.GetModelNo();
                remoteTable = decompression.Model.TableDictionary[modelNo];
            }
            if (Succeeded)
            {
                // Primary keys are decoded against the related table, one per returned row.
                PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(PrimaryKey.DecompressPrimaryKeys(decompression, remoteTable));
            }
            // PrimaryKeys is never left null, even after a failure.
            if (PrimaryKeys == null) PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(new List<PrimaryKey>(0));
            // Unlike the foreign row case, nested row operations here are decoded against the
            // related table.
            MultipleRowOperationResults = new ReadOnlyCollection<RowOperationResult>(
                Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, remoteTable, out m_multipleRowOperationOutcome) :
                new List<RowOperationResult>(0));
            // On failure the out argument never ran, so empty counters are set to keep the outcome
            // non-null.
            if (!Succeeded) m_multipleRowOperationOutcome = new OutcomeCounters();
            // Success needs both this relation and every nested row operation to succeed.
            AllSucceeded = Succeeded && m_multipleRowOperationOutcome.AllSucceeded;
        }

        #region Public properties

        /// <summary>Gets or sets the result computation status code, for checking if the row operations were successful.</summary>
        [DataMember]
        public LineRowsResult.StatusCode Status { get; set; }

        /// <summary>
        /// Exposes the typed status as an object for callers holding the base type.
        /// </summary>
        public override object StatusObject
        {
            get
            {
                return Status;
            }
        }

        /// <summary>Gets or sets the authorization for reading rows in a table, for checking if you are permitted read access to the table.</summary>
        [DataMember]
        public TableReadAccess TableReadAccess { get; set; }

        /// <summary>Gets the primary keys of the requested rows.</summary>
        [DataMember]
        public ReadOnlyCollection<PrimaryKey> PrimaryKeys { get; internal set; }

        /// <summary>Gets or sets the outcome counters on the row level for multiple rows (the total number of succeeded row operations and the actual number).</summary>
        [DataMember]
        public OutcomeCounters MultipleRowOperationOutcome
        {
            get
            {
                return m_multipleRowOperationOutcome;
            }
            set
            {
                m_multipleRowOperationOutcome = value;
            }
        }

        /// <summary>Gets or sets the multiple row operation results. A read only Collection that contains the row operation results for one or many rows.</summary>
        [DataMember]
        public ReadOnlyCollection<RowOperationResult> MultipleRowOperationResults { get; set; }

        #endregion

        /// <summary>
        /// Statuses of rows computation. A server side result.
        /// </summary>
        public enum StatusCode
        {
            /// <summary>Result is available.</summary>
            Ok = 0,
            /// <summary>Requested collection or selection of rows doesn't exist in requested table.</summary>
            NoRow,
            /// <summary>Incorrect relation path specified.</summary>
            WrongRelationPath,
            /// <summary>User has not read access to the table.</summary>
            NotReadAccessToTable,
            /// <summary>Relation operations must specify a primary key in order to compute. Not a foreign key.</summary>
            PrimaryKeyNotEntered,
            /// <summary>Failed to store a process row in the active process in the run time system, because an active process does not exist.</summary>
            FailedToInsertActiveProcessRow,
        };
    }
}
