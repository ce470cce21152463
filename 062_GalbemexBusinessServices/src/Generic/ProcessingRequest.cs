/*
 * Carries a request to run one numbered processing, together with its root parameter-node request
 * and a collection of nested row operations, and converts it to and from the compressed request
 * stream. The decompressing constructor reads the base row-operation fields, then the processing
 * number, the parameter-node request and the nested operations; Compress writes the same fields in
 * the same order. The two sides must be changed together, because the stream has no field markers
 * and a mismatch shifts every later read.
 */
namespace Galbemex.BusinessServices.Generic
{
    using GalbemexB3 = Galbemex.BusinessModel.Meta;
    using System;
    using VB = Galbemex.BusinessModel;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using System.Runtime.Serialization;

	/// <summary>
	/// Represents the execution of a processing.
	/// </summary>
	[DataContract]
	public class ProcessingRequest : RowOperationWithRowResults
	{
        internal object m_rootParameterNode;

        internal ProcessingRequest() { }

        internal ProcessingRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            ProcessingNo = requestDecompression.GetModelNo();

            // The parameter-node request consumes its own fields from the shared stream here, so
            // it has to sit between the processing number and the nested operations, exactly as
            // Compress writes it.
            RootParameterNodeMemberRequest = new ParameterNodeMemberRequest(requestDecompression);

            MultipleRowOperations = new Collection<RowOperation>(RowOperation.DecompressRowOperations(requestDecompression));
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.Processing; }
        }

        /// <summary>
        /// The number of the processing.
        /// </summary>
        [DataMember]
        public Int64 ProcessingNo { get; set; }

        /// <summary>
        /// Information about the parameter node member.
        /// </summary>
        [DataMember]
        public ParameterNodeMemberRequest RootParameterNodeMemberRequest { get; set; }

        /// <summary>
        /// Nested RowOperation.
        /// </summary>
        [DataMember]
        public Collection<RowOperation> MultipleRowOperations { get; set; }

        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddModelNo(ProcessingNo);

            // This is called directly without a presence flag, so RootParameterNodeMemberRequest
            // has to be set before compressing.
            RootParameterNodeMemberRequest.Compress(compression);

            RowOperation.CompressRowOperations(compression, MultipleRowOperations);
        }
	}

}
