/*
 * A single-row operation that goes from a row through a relation number to its related rows and
 * runs a list of row operations on them. After the base data, the stream holds the relation
 * number, the deleted-rows handling value, then the nested operations. Unlike ForeignRowRequest it
 * carries no cache usage value, so the two layouts differ by one Int32.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class LineRowsRequest : SingleRowOperation
    {
        internal LineRowsRequest() :
        base()
		{
		}

        internal LineRowsRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            RelationNo = requestDecompression.GetModelNo();

			DeletedRowsHandling = (DeletedRowsHandling) requestDecompression.GetInt32();

            // The nested operations are read last, matching their last place in Compress.
            MultipleRowOperations = new Collection<RowOperation>(
            RowOperation.DecompressRowOperations( requestDecompression ) );
        }

        internal override RowOperationType RowOperationType
        {
            get
            {
                return RowOperationType.LineRows;
            }
        }

        #region Properties

        [DataMember]
        public Int64 RelationNo { get; set; }

		[DataMember]
		public DeletedRowsHandling DeletedRowsHandling { get; set; }

        [DataMember]
		public Collection<RowOperation> MultipleRowOperations { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            compression.AddModelNo( RelationNo );
			compression.AddInt32( (Int32) DeletedRowsHandling );
			RowOperation.CompressRowOperations( compression, MultipleRowOperations );
		}
        #endregion
    }
}
