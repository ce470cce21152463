using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of a relation operation (foreign row has been requested).
    /// </summary>
    [DataContract]
    public class ForeignRowResult : SingleRowOperationResult
    {
        private OutcomeCounters m_singleRowOperationOutcome;     // Outcome counters for operations on row level.

        /// <summary>
        /// Initializes a new instance of the <see cref="ForeignRowResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal ForeignRowResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ForeignRowResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress a status code and row operation results.</param>
        /// <param name="table">The meta data table object for using by row operation results.</param>
        internal ForeignRowResult(Decompression decompression, Table table)
            : base(decompression, table)
        {
            // Reads follow the server's write order: flag, status, read access, messages, then the
            // success-only parts.
            Succeeded = decompression.GetBoolean();
            Status = (ForeignRowResult.StatusCode)decompression.GetInt32();
            TableReadAccess = (TableReadAccess)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            Table remoteTable = null;
            if (Succeeded)
            {
                // On success, the stream names the related table, and its primary key is decoded
                // against that related table.
                long modelNo = decompression.GetModelNo();
                remoteTable = decompression.Model.TableDictionary[modelNo];
                PrimaryKey = PrimaryKey.DecompressPrimaryKey(decompression, remoteTable);
            }
            // Row operation results are present only on success; they are decoded with the
            // original table, not the related one.
            SingleRowOperationResults = new ReadOnlyCollection<RowOperationResult>(
                Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, table, out m_singleRowOperationOutcome) :
                new List<RowOperationResult>(0));
            // On failure the out argument never ran, so empty counters are set to keep
            // SingleRowOperationOutcome non-null.
            if (!Succeeded) m_singleRowOperationOutcome = new OutcomeCounters();
            // Success needs both this relation and every nested row operation to succeed.
            AllSucceeded = Succeeded && m_singleRowOperationOutcome.AllSucceeded;
        }

        #region Public properties

        /// <summary>Gets or sets the result computation status code, for checking if the row operations were successful.</summary>
        [DataMember]
        public ForeignRowResult.StatusCode Status { get; set; }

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

        /// <summary>Gets or sets the primary key of the requested row.</summary>
        [DataMember]
        public PrimaryKey PrimaryKey { get; set; }

        /// <summary>Gets or sets the outcome counters on the row level (the total number of succeeded row operations and the actual number).</summary>
        [DataMember]
        public OutcomeCounters SingleRowOperationOutcome
        {
            get
            {
                return m_singleRowOperationOutcome;
            }
            set
            {
                m_singleRowOperationOutcome = value;
            }
        }

        /// <summary>Gets or sets the single row operation results. A read only Collection that contains the row operation results for one row.</summary>
        [DataMember]
        public ReadOnlyCollection<RowOperationResult> SingleRowOperationResults { get; set; }

        #endregion

        /// <summary>
        /// Statuses of a foreign row computation. A server side result.
        /// </summary>
        public enum StatusCode
        {
            /// <summary>Result is available.</summary>
            Ok = 0,
            /// <summary>Requested row doesn't exist in requested table.</summary>
            NoRow,
            /// <summary>Incorrect relation path specified.</summary>
            WrongRelationPath,
            /// <summary>User has not read access to the table.</summary>
            NotReadAccessToTable,
            /// <summary>Relation operations must specify a foreign key in order to compute. Not a primary key,</summary>
            ForeignKeyNotEntered,
            /// <summary>Failed to store a process row in the active process in the run time system, because an active process does not exist.</summary>
            FailedToInsertActiveProcessRow,
        };
    }
}
