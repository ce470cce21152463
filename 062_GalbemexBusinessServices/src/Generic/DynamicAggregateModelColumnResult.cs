using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of an aggregate model based dynamic column.
    /// </summary>
    [DataContract]
    public class DynamicAggregateModelColumnResult : DynamicColumnResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicAggregateModelColumnResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal DynamicAggregateModelColumnResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicAggregateModelColumnResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress status code and relation path result.</param>
        internal DynamicAggregateModelColumnResult(Decompression decompression)
            : base(decompression)
        {
            // Same layout as a model column: flag, status, table and column access, messages, then
            // the data type only on success.
            Succeeded = decompression.GetBoolean();
            Status = (DynamicAggregateModelColumnResult.StatusCode)decompression.GetInt32();
            TableReadAccess = (TableReadAccess)decompression.GetInt32();
            ColumnReadAccess = (ColumnReadAccess)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            // A failed aggregate column falls back to the fixed data type, because no type is
            // sent.
            if (Succeeded) m_dataType = (DataType)decompression.GetInt32();
            else m_dataType = (DataType)2;
        }

        /// <summary>Gets or sets the dynamic computation result status code, for checking if the dynamic column computation was successful.</summary>
        [DataMember]
        public DynamicAggregateModelColumnResult.StatusCode Status { get; set; }

        /// <summary>Gets or sets the authorization for reading rows in a destination table, for checking if you are permitted read access to the table before reading rows with a dynamic column in that table.</summary>
        [DataMember]
        public TableReadAccess TableReadAccess { get; set; }

        /// <summary>Gets or sets the authorization for reading destination table column, for checking if you are permitted read access to the column before reading rows with a dynamic column in that table.</summary>
        [DataMember]
        public ColumnReadAccess ColumnReadAccess { get; set; }

        /// <summary>
        /// Statuses of a dynamic aggregate column computation. A server side result.
        /// </summary>
        public new enum StatusCode
        {
            /// <summary>Result is available.</summary>
            Ok = 0,
            /// <summary>Aggregate model dynamic column has incorrect relation path.</summary>
            WrongRelationPath,
            /// <summary>User has not read access to end table.</summary>
            NotReadAccessToTable,
            /// <summary>Aggregate model dynamic column has incorrect path to model column.</summary>
            UnknownColumn,
            /// <summary>User has not read access to model column.</summary>
            NotReadAccessToColumn,
            /// <summary>Aggregate model dynamic column is a memory column, you can not request that type of column over the network.</summary>
            MemoryColumnNotSelectable,
        };
    }
}
