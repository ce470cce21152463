/*
 * An addition request for several rows. After the AdditionRequest data it carries NumberOfRows and
 * then row operations to apply to the added rows. Compress writes these and the stream constructor
 * reads them in that order.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class RowsAdditionRequest : AdditionRequest
    {
        internal RowsAdditionRequest() :
        base()
		{
        }

        internal RowsAdditionRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            // Read as a plain Int32 and stored as is, before the operation list that follows it in
            // the stream.
            NumberOfRows = requestDecompression.GetInt32();
            MultipleRowOperations = new Collection<RowOperation>(
            RowOperation.DecompressRowOperations( requestDecompression ) );
        }

        internal override TableOperationType TableOperationType
        {
            get
            {
                return TableOperationType.RowsAddition;
            }
        }

        #region Properties

        [DataMember]
        public int NumberOfRows { get; set; }

        [DataMember]
        public Collection<RowOperation> MultipleRowOperations { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            compression.AddInt32( NumberOfRows );
            RowOperation.CompressRowOperations( compression, MultipleRowOperations );
        }
        #endregion
    }
}
