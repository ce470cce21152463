using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of a row count dynamic column.
    /// </summary>
    [DataContract]
    public class DynamicRowCountColumnResult : DynamicColumnResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicRowCountColumnResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal DynamicRowCountColumnResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicRowCountColumnResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress status code and row count result.</param>
        internal DynamicRowCountColumnResult(Decompression decompression)
            : base(decompression)
        {
            // A row count column carries only flag, status and messages before the optional data
            // type.
            Succeeded = decompression.GetBoolean();
            Status = (DynamicRowCountColumnResult.StatusCode)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            // The data type is read only on success; a failed column gets the fixed fallback type
            // so row decoding keeps a known width.
            if (Succeeded) m_dataType = (DataType)decompression.GetInt32();
            else m_dataType = (DataType)2;
        }

        /// <summary>Gets or sets the dynamic computation result status code, for checking if the dynamic column computation was successful.</summary>
        [DataMember]
        public DynamicRowCountColumnResult.StatusCode Status { get; set; }

        /// <summary>
        /// Statuses of a dynamic row count column computation. A server side result.
        /// </summary>
        public new enum StatusCode
        {
            /// <summary>Result is available.</summary>
            Ok = 0,
        };
    }
}
