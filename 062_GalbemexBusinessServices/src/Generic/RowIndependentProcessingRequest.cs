/*
 * A table operation that names a processing by its model number and carries a root parameter node
 * request. Compress writes the base data and the processing number, then hands the stream to the
 * root node's own Compress. The stream constructor mirrors this by reading the number and then
 * building the root node from the same stream.
 */
using System;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
	[DataContract]
    public partial class RowIndependentProcessingRequest : TableOperation
    {
        #region Member variables

        internal object m_rootParameterNode;
        #endregion
        #region Constructors

        internal RowIndependentProcessingRequest() :
        base()
		{
		}

        internal RowIndependentProcessingRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            ProcessingNo = requestDecompression.GetModelNo();

            // The root node reads its own part of the stream, so an object built this way always
            // has a non-null root request.
            RootParameterNodeMemberRequest = new ParameterNodeMemberRequest( requestDecompression );
        }
        #endregion
        #region Properties

        [DataMember]
        public Int64 ProcessingNo { get; set; }

        [DataMember]
        public ParameterNodeMemberRequest RootParameterNodeMemberRequest { get; set; }
        #endregion
        #region Internal methods

        internal override TableOperationType TableOperationType
        {
            get
            {
                return TableOperationType.RowIndependentProcessing;
            }
        }

        internal override void Compress( StaticBusinessModel.Compression compression )
		{
			base.Compress( compression );
			compression.AddModelNo( ProcessingNo );
			RootParameterNodeMemberRequest.Compress( compression );
		}
        #endregion
    }
}
