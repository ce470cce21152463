using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of a model based dynamic column.
    /// </summary>
    [DataContract]
    public class DynamicModelColumnResult : DynamicColumnResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicModelColumnResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal DynamicModelColumnResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicModelColumnResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress status code and relation path result.</param>
        internal DynamicModelColumnResult(Decompression decompression)
            : base(decompression)
        {
            // Reads follow the server's write order: flag, status, both access rights, messages,
            // then the data type only on success.
            Succeeded = decompression.GetBoolean();
            Status = (DynamicModelColumnResult.StatusCode)decompression.GetInt32();
            // Access rights are always present in the stream, even when the column failed.
            TableReadAccess = (TableReadAccess)decompression.GetInt32();
            ColumnReadAccess = (ColumnReadAccess)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            // When the column failed, no data type is sent and the fixed fallback type is used
            // instead.
            if (Succeeded) m_dataType = (DataType)decompression.GetInt32();
            else m_dataType = (DataType)2;
        }

        /// <summary>Gets or sets the dynamic computation result status code, for checking if the dynamic column computation was successful.</summary>
        [DataMember]
        public DynamicModelColumnResult.StatusCode Status { get; set; }

        /// <summary>Gets or sets the authorization for reading rows in a destination table, for checking if you are permitted read access to the table before reading rows with a dynamic column in that table.</summary>
        [DataMember]
        public TableReadAccess TableReadAccess { get; set; }

        /// <summary>Gets or sets the authorization for reading destination table column, for checking if you are permitted read access to the column before reading rows with a dynamic column in that table.</summary>
        [DataMember]
        public ColumnReadAccess ColumnReadAccess { get; set; }

        /// <summary>
        /// Statuses of a dynamic model column computation. A server side result.
        /// </summary>
        public new enum StatusCode
        {
            /// <summary>Result is available.</summary>
            Ok = 0,
            /// <summary>Model dynamic column has incorrect relation path.</summary>
            WrongRelationPath,
            /// <summary>User has not read access to end table.</summary>
            NotReadAccessToTable,
            /// <summary>Model dynamic column has incorrect path to model column.</summary>
            UnknownColumn,
            /// <summary>User has not read access to model column.</summary>
            NotReadAccessToColumn,
            /// <summary>Model dynamic column is a memory column, you can not request that type of column over the network.</summary>
            MemoryColumnNotSelectable,
        };
    }
}
