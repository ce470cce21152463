namespace Galbemex.BusinessServices.Generic
{
    using GalbemexB3 = Galbemex.BusinessModel.Meta;
    using System;
    using VB = Galbemex.BusinessModel;
    using System.Linq;
    using System.ServiceModel;
    using System.Runtime.Serialization;

	/// <summary>
	/// Represents a copy of a value from a column in another row operation.
	/// </summary>
	[DataContract]
	public class ColumnCopyRequest : AssignmentRequest
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal ColumnCopyRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ColumnCopyRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // The source row operation number comes before the source column, the order Compress
            // writes them in.
            SourceRowOperationNo = requestDecompression.GetInt32();

            // The source column is a model number, read with GetModelNo and not as a plain Int32.
            SourceColumnNo = requestDecompression.GetModelNo();
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.ColumnCopy; }
        }

        /// <summary>
        /// The number of the row operation to copy from.
        /// </summary>
        [DataMember]
        public Int32 SourceRowOperationNo { get; set; }

        /// <summary>
        /// The number of the column to copy.
        /// </summary>
        [DataMember]
        public Int64 SourceColumnNo { get; set; }

        /// <summary>
        /// Writes the target column through the base, then the source operation and the source
        /// column; the reader expects exactly this order.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddInt32(SourceRowOperationNo);

            compression.AddModelNo(SourceColumnNo);
        }
	}

	/// <summary>
	/// Represents an update of a column with suggested value.
	/// </summary>
	[DataContract]
	public class ValueSuggestionRequest : AssignmentRequest
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal ValueSuggestionRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ValueSuggestionRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // Only the previous row operation number follows the target column in the stream.
            PreviousRowOperationNo = requestDecompression.GetInt32();

        }


        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.ValueSuggestion; }
        }

        /// <summary>
        /// The number of the previous row operation.
        /// </summary>
        [DataMember]
        public Int32 PreviousRowOperationNo {
            get;
            set;
        }

        /// <summary>
        /// Writes the previous row operation number after the target column.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddInt32(PreviousRowOperationNo);
        }
	}

	/// <summary>
	/// Represents an update of a column with suggested value within a specified interval. 
	/// </summary>
	[DataContract]
	public class ValueSuggestionInIntervalRequest : AssignmentRequest
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal ValueSuggestionInIntervalRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ValueSuggestionInIntervalRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // The interval bounds come first, From before To, and the previous row operation
            // number comes after them.
            FromNo = requestDecompression.GetInt32();

            ToNo = requestDecompression.GetInt32();

            PreviousRowOperationNo = requestDecompression.GetInt32();
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.ValueSuggestionInInterval; }
        }

        /// <summary>
        /// The number identifying beginning of interval.
        /// </summary>
        [DataMember]
        public Int32 FromNo { get; set; }

        /// <summary>
        /// The number identifying end of interval.
        /// </summary>
        [DataMember]
        public Int32 ToNo { get; set; }

        /// <summary>
        /// The number of the previous row operation.
        /// </summary>
        [DataMember]
        public Int32 PreviousRowOperationNo { get; set; }

        /// <summary>
        /// Writes From, To and then the previous operation number; reordering these would swap the
        /// values on the reading side.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddInt32(FromNo);

            compression.AddInt32(ToNo);

            compression.AddInt32(PreviousRowOperationNo);
        }
	}

}
