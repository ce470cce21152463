using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of a relation operation (opposite rows in a relation has been requested).
    /// </summary>
    [DataContract]
    public class TableJoinResult : SingleRowOperationResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TableJoinResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal TableJoinResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TableJoinResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress status code and table operation results.</param>
        /// <param name="table">The meta data table object for using by table operation results.</param>
        internal TableJoinResult(Decompression decompression, Table table)
            : base(decompression, table)
        {
            // Reads follow the server's write order: flag, status, read access, messages, then the
            // joined table's operations only on success.
            Succeeded = decompression.GetBoolean();
            Status = (TableJoinResult.StatusCode)decompression.GetInt32();
            TableReadAccess = (TableReadAccess)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            if (Succeeded)
            {
                // On success, the stream names the joined table, and nested table operations are
                // decoded against it.
                long modelNo = decompression.GetModelNo();
                Table remoteTable = decompression.Model.TableDictionary[modelNo];
                OutcomeCounters tableOperationOutcome;
                TableOperationResults = new ReadOnlyCollection<TableOperationResult>(TableOperationResult.DecompressTableOperationResults(
                    decompression, remoteTable, out tableOperationOutcome));
                TableOperationOutcome = tableOperationOutcome;
            }
            else
            {
                // A failed join still gets empty counters and an empty result list, so neither
                // property is null.
                TableOperationOutcome = new OutcomeCounters();
                TableOperationResults = new ReadOnlyCollection<TableOperationResult>(new List<TableOperationResult>(0));
            }
            // Success needs both the join and every nested table operation to succeed.
            AllSucceeded = Succeeded && TableOperationOutcome.AllSucceeded;
        }

        #region Public properties

        /// <summary>Gets or sets the result computation status code, for checking if the row operations were successful.</summary>
        [DataMember]
        public TableJoinResult.StatusCode Status { get; set; }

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

        /// <summary>Gets or sets the table operation outcome (the total number of succeeded operations and the actual number).</summary>
        [DataMember]
        public OutcomeCounters TableOperationOutcome { get; set; }

        /// <summary>Gets or sets the table operation results. A read only Collection that contains the table operation results for the joined table.</summary>
        [DataMember]
        public ReadOnlyCollection<TableOperationResult> TableOperationResults { get; set; }

        #endregion

        /// <summary>
        /// Statuses of a table join computation. A server side result.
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
